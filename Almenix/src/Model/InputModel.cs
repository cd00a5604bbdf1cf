/*
 * Defines small input records. YbInfoModel starts with empty strings. DiseinfoModel fills in a
 * default admission condition when a diagnosis is present. I1101CardecinfoModel can be built from
 * a pipe-separated card string, reading fields by position and falling back to an empty string
 * when a field is missing.
 */
using System;
using SkqExtensions;

namespace Almenix.Model
{
    /// <summary>
    /// 医保信息
    /// </summary>
    public class YbInfoModel
    {
        /// <summary>
        /// 保内管理编号
        /// </summary>
        public string ybbm { get; set; }
        /// <summary>
        /// 保内名称
        /// </summary>
        public string ybmc { get; set; }
        /// <summary>
        /// 保内剂型
        /// </summary>
        public string ybjx { get; set; }
        /// <summary>
        /// 医保目录等级 甲、乙
        /// </summary>
        public string ybmldj { get; set; }
        /// <summary>
        /// 医保目录分类 西药、中成药
        /// </summary>
        public string ybmllb { get; set; }

        /// <summary>
        /// 初始化医保对象
        /// </summary>
        public YbInfoModel()
        {
            // Empty strings instead of nulls let callers concatenate or compare these members
            // without null checks until real values are assigned.
            ybbm = "";
            ybmc = "";
            ybjx = "";
            ybmldj = "";
            ybmllb = "";
        }
    }
    /// <summary>
    /// CA实体类
    /// </summary>
    public class CainfoModel
    {
        public string cainfo { get; set; }
        public string signtype { get; set; }
    }

    /// <summary>
    /// 诊断信息
    /// </summary>
    public class DiseinfoModel
    {
        public string maindiag_flag { get; set; }
        public string diag_type { get; set; }
        public string diag_code { get; set; }
        public string diag_name { get; set; }
        public string adm_cond_type { get; set; }
        public int diag_srt_no { get; set; }

        public DiseinfoModel()
        {

        }
        public DiseinfoModel(string maindiag_flag,
            string diag_type,
            string diag_code,
            string diag_name,
            string adm_cond_type,
            int diag_srt_no)
        {
            this.maindiag_flag = maindiag_flag;
            this.diag_type = diag_type;
            this.diag_code = diag_code;
            this.diag_name = diag_name;
            // The default applies when either the code or the name is non-empty. For example, a
            // code with a null adm_cond_type gets "1", while an empty code and name keep whatever
            // was passed.
            if(!string.IsNullOrEmpty(diag_code) ||
                !string.IsNullOrEmpty(diag_name))
            {
                this.adm_cond_type = string.IsNullOrEmpty(adm_cond_type) ? "1" : adm_cond_type;
            }
            else
            {
                this.adm_cond_type = adm_cond_type;
            }
            this.diag_srt_no = diag_srt_no;
        }
    }

    public class I1101CardecinfoModel
    {
        public string psn_cert_type { get; set; }
        public string certno { get; set; }
        public string cardno { get; set; }
        public string card_sn { get; set; }
        public object ecToken { get; set; }
        public string psn_name { get; set; }
        public string mdtrt_cert_type { get; set; }
        public string mdtrt_cert_no { get; set; }
        public string sign { get; set; }
        public string insuplc_admdvs { get; set; }

        public I1101CardecinfoModel()
        {
        }

        public I1101CardecinfoModel(string cardValud)
        {
            // Split always returns at least one element, so values is never empty; cardValud
            // itself must not be null.
            string[] values = cardValud.Split('|');
            insuplc_admdvs = GetValue(values, 0);
            certno = GetValue(values, 1);
            cardno = GetValue(values, 2);
            card_sn = GetValue(values, 3);
            psn_name = GetValue(values, 4);
            // These two members get fixed values whatever the input string holds.
            psn_cert_type = "01";
            mdtrt_cert_type = "03";
            // The third field is reused as the certificate number.
            mdtrt_cert_no = cardno;
        }

        /// <summary>
        /// Returns the field at index xh passed through ToStrTrim, or "" when the array is shorter.
        /// For example, "a|b" gives two elements, so indices 2 to 4 yield "".
        /// </summary>
        public string GetValue(string[] values, int xh)
        {
            if (values.Length > xh)
            {
                return values[xh].ToStrTrim();
            }
            else
                return "";
        }
    }
}
