/*
 * Translates HIS display texts into fixed upload codes for five categories: drug type, clinical
 * pathway, record quality, admission state and department. Each table is a Hashtable built on
 * first read and replaceable through its setter. Every public GetValue method goes through
 * GetHsValue, which trims the key and returns a per-category default when the text is not a key.
 */
using System.Collections;
using SkqExtensions;

namespace ZnHisInterface.UpDataBaseClass
{
    /// <summary>
    /// 字典转换
    /// </summary>
    public class HashtableClass
    {
        #region HashTable 对应表
        /// <summary>
        /// 药物类型
        /// </summary>
        private static Hashtable hsYwlx = null;
        /// <summary>
        /// Built on first get; a set replaces the table, and setting null makes the next read
        /// rebuild these defaults.
        /// </summary>
        public static Hashtable _hsYwlx
        {
            get
            {
                if (hsYwlx == null)
                {
                    // Keys must equal the trimmed HIS text exactly; any other wording falls to the
                    // default in GetValueYwlx.
                    hsYwlx = new Hashtable
                    {
                        {"西药","1"},
                        {"中成药","2"},
                        {"中草药","3"},
                        {"其他","9"}
                    };
                }

                return hsYwlx;
            }
            set { hsYwlx = value; }
        }

        /// <summary>
        /// 临床路径
        /// </summary>
        private static Hashtable hsLclj = null;
        public static Hashtable _hsLclj
        {
            get
            {
                if (hsLclj == null)
                {
                    hsLclj = new Hashtable
                    {
                        {"中医","1"},
                        {"西医","2"},
                        {"否","3"}
                    };
                }

                return hsLclj;
            }
            set { hsLclj = value; }
        }


        /// <summary>
        /// 病案质量
        /// </summary>
        private static Hashtable hsBazl = null;
        public static Hashtable _hsBazl
        {
            get
            {
                if (hsBazl == null)
                {
                    hsBazl = new Hashtable
                    {
                        {"甲","1"},
                        {"乙","2"},
                        {"丙","3"}
                    };
                }

                return hsBazl;
            }
            set { hsBazl = value; }
        }


        /// <summary>
        /// 入院状态
        /// </summary>
        private static Hashtable hsRyzt = null;
        public static Hashtable _hsRyzt
        {
            get
            {
                if (hsRyzt == null)
                {
                    hsRyzt = new Hashtable
                    {
                        {"危","1"},
                        {"急","2"},
                        {"一般","3"},
                        {"其他","9"}
                    };
                }

                return hsRyzt;
            }
            set { hsRyzt = value; }
        }


        /// <summary>
        /// 科室
        /// </summary>
        private static Hashtable hsKs = null;
        public static Hashtable _hsKs
        {
            get
            {
                if (hsKs == null)
                {
                    // Codes are two-digit strings and the leading zero matters, so for example
                    // 预防保健科 maps to "01", not 1.
                    hsKs = new Hashtable
                    {
                        {"预防保健科","01"},
                        {"全科医疗科","02"},
                        {"内科","03"},
                        {"外科","04"},
                        {"妇产科","05"},
                        {"妇女保健科","06"},
                        {"儿科","07"},
                        {"小儿外科","08"},
                        {"儿童保健科","09"},
                        {"眼科","10"},
                        {"耳鼻咽喉科","11"},
                        {"口腔科","12"},
                        {"皮肤科","13"},
                        {"医疗美容科","14"},
                        {"精神科","15"},
                        {"传染科","16"},
                        {"结核病科","17"},
                        {"地方病科","18"},
                        {"肿瘤科","19"},
                        {"急诊医学科","20"},
                        {"康复医学科","21"},
                        {"运动医学科","22"},
                        {"临终关怀科","24"},
                        {"麻醉科","30"},
                        {"病理科","31"},
                        {"医学影像科","32"},
                        {"中医科","50"},
                        {"民族医学科","51"},
                        {"中西医结合科","52"},
                        {"重症监护室(科)","61"},
                        {"其他业务科室","69"}
                    };
                }

                return hsKs;
            }
            set { hsKs = value; }
        }
        #endregion

        /// <summary>
        /// 获取Hs表里的值
        /// </summary>
        /// <param name="hs"></param>
        /// <param name="strKey"></param>
        /// <param name="strMrValue"></param>
        private static string GetHsValue(Hashtable hs, object strKey, string strMrValue)
        {
            string strFreq = strMrValue;
            // The key is converted to trimmed text first, so a DataRow cell or a padded ' 内科 '
            // matches the same entry.
            strKey = SkqConvert.ToStrTrim(strKey);
            if (hs.ContainsKey(strKey))
            {
                // The found value is returned as trimmed text as well.
                strFreq = SkqConvert.ToStrTrim(hs[strKey]);
            }
            return strFreq;
        }
        /// <summary>
        /// An unknown drug type falls back to 9, the same code as 其他.
        /// </summary>
        public static string GetValueYwlx(object strKey)
        {
            return GetHsValue(_hsYwlx, strKey, "9");
        }

        /// <summary>
        /// An unknown pathway falls back to 3, the same code as 否.
        /// </summary>
        public static string GetValueLclj(object strKey)
        {
            return GetHsValue(_hsLclj, strKey, "3");
        }

        /// <summary>
        /// An unknown quality falls back to 1, the same code as 甲.
        /// </summary>
        public static string GetValueBazl(object strKey)
        {
            return GetHsValue(_hsBazl, strKey, "1");
        }

        /// <summary>
        /// An unknown admission state falls back to 3, the same code as 一般.
        /// </summary>
        public static string GetValueRyzt(object strKey)
        {
            return GetHsValue(_hsRyzt, strKey, "3");
        }

        public static string GetValueKs(object strKey)
        {
            // An unknown department falls back to 02, the code of 全科医疗科. For example, 神经科 is not a
            // key, so it yields 02.
            return GetHsValue(_hsKs, strKey, "02");
        }
    }
}
