/*
 * Maps HIS values to codes through the GZ_YBDMB table, which is loaded on first access and cached
 * in a static DataTable. GetDictValue returns AAA101 for a type AAA100 and a HIS value AAA103.
 * SetComboBox fills a combo box with the AAA103 values of one type.
 */
using System.Data;
using SkqExtensions;
using ZnCommon.ZnClass;

namespace ZnHisInterface.UpDataBaseClass
{
    /// <summary>
    /// 字典转换
    /// </summary>
    public class BeijingMeidiDict
    {

        /// <summary>
        /// 参数说明的字典对照库
        /// </summary>
        public static System.Data.DataTable dtBjDict = null;
        /// <summary>
        /// Loads on the first get; assigning null makes the next get reload the table.
        /// </summary>
        public static System.Data.DataTable _dtBjDict
        {
            get
            {
                if (dtBjDict == null)
                {
                    dtBjDict = MySql.GetDataTable("GZ_YBDMB");
                }

                return dtBjDict;
            }
            set { dtBjDict = value; }
        }

        /// <summary>
        /// 获取字典值
        /// </summary>
        /// <param name="strLx">大业务类型编码</param>
        /// <param name="strMc">his端的编码值</param>
        public static string GetDictValue(string strLx, object strMc)
        {
            System.Data.DataRow[] drFind = _dtBjDict.Select(string.Format("AAA100='{0}' AND AAA103='{1}'", strLx, strMc));
            // If the exact value is not found, falls back to every row of the same type, so an
            // unknown value still gets that type's first AAA101.
            if (drFind.Length == 0)
            {
                drFind = _dtBjDict.Select(string.Format("AAA100='{0}'", strLx)) ;
            }
            if (drFind.Length > 0)
            {
                return SkqConvert.ToStr(drFind[0]["AAA101"]);
            }
            else
            {
                // Reached only when the type has no rows at all.
                return "";
            }
        }
        /// <summary>
        /// 从字典中找对应项目加入到His系统下拉框中
        /// </summary>
        /// <param name="cbox"></param>
        /// <param name="strLx">业务类型</param>
        public static void SetComboBox(System.Windows.Forms.ComboBox cbox, string strLx)
        {
            System.Data.DataRow[] drFind = _dtBjDict.Select(string.Format("AAA100='{0}'", strLx));
            // The check is on the whole table, so a type with no rows still clears the box but
            // selects nothing.
            if (_dtBjDict.Rows.Count > 0)
            {
                cbox.Items.Clear();
                foreach (System.Data.DataRow item in drFind)
                {
                    cbox.Items.Add(item["AAA103"]);
                }
                if (drFind.Length > 0)
                {
                    // Shows the first added item as the box's text.
                    cbox.Text = cbox.GetItemText(cbox.Items[0]);
                }
            }
        }
    }
}
