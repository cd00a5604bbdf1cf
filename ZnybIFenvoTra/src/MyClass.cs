/*
 * Collects static helpers for the insurance module: a lazily built parameter-name table, the
 * schema and row mapper that turn a prescription row plus a patient grid row into one upload row,
 * thin wrappers that forward to HisClass, and a filler for the settlement-type combo box. GetScCfq
 * and UpScCfq go together, because the mapper writes every column the schema creates, so a row
 * from the schema's table comes out fully populated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZnCommon;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.ZnPub;
using ZnDatabaseConnection;

namespace ZnybIFenvoTra.MyClass
{
    public class MyClass
    {
        #region 参数表
        private static System.Collections.Hashtable hsGZ_YBMAIN;

        /// <summary>
        /// Rebuilt on read whenever the cached table is null or empty, so assigning null or an
        /// empty Hashtable through the setter makes the next read restore the default entries.
        /// </summary>
        public static System.Collections.Hashtable _hsGZ_YBMAIN
        {
            get
            {
                if (hsGZ_YBMAIN == null || hsGZ_YBMAIN.Count == 0)
                {
                    hsGZ_YBMAIN = GetHsGZ_YBMAIN();
                }
                return hsGZ_YBMAIN;
            }
            set
            {
                hsGZ_YBMAIN = value;
            }
        }

        /// <summary>
        /// Each key maps to the identical string, so a lookup returns its own key until a caller
        /// replaces the table through the setter.
        /// </summary>
        private static System.Collections.Hashtable GetHsGZ_YBMAIN()
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["mz"] = "mz";
            ht["zy_zyh"] = "zy_zyh";
            ht["prm_akc190"] = "prm_akc190";
            ht["prm_yka103"] = "prm_yka103";
            ht["prm_aka130"] = "prm_aka130";
            ht["prm_hisbh"] = "prm_hisbh";
            ht["prm_ykd519"] = "prm_ykd519";
            ht["prm_ykb065"] = "prm_ykb065";
            ht["prm_aac003"] = "prm_aac003";
            ht["prm_aac004"] = "prm_aac004";
            ht["prm_aab001"] = "prm_aab001";
            ht["prm_001"] = "prm_001";
            return ht;
        }
        #endregion


        #region HIS接口

        /// <summary>
        /// Columns.Add(name) creates string-typed columns, so every value UpScCfq assigns is
        /// converted to text. These 20 names must stay in step with the ones UpScCfq writes,
        /// because writing to a missing column throws.
        /// </summary>
        public static System.Data.DataTable GetScCfq()
        {
            System.Data.DataTable dtRelt = new System.Data.DataTable();
            dtRelt.Columns.Add("AKC190");
            dtRelt.Columns.Add("AKC220");
            dtRelt.Columns.Add("AKC221");
            dtRelt.Columns.Add("AKC515");
            dtRelt.Columns.Add("AKC516");
            dtRelt.Columns.Add("AKC224");
            dtRelt.Columns.Add("AKC225");
            dtRelt.Columns.Add("AKC226");
            dtRelt.Columns.Add("AKC227");
            dtRelt.Columns.Add("AKA070");
            dtRelt.Columns.Add("AKA071");
            dtRelt.Columns.Add("AKC602");
            dtRelt.Columns.Add("AKA072");
            dtRelt.Columns.Add("AKA073");
            dtRelt.Columns.Add("AKC603");
            dtRelt.Columns.Add("AKC604");
            dtRelt.Columns.Add("AKA075");
            dtRelt.Columns.Add("BKA970");
            dtRelt.Columns.Add("BKF050");
            dtRelt.Columns.Add("AKC008");
            return dtRelt;
        }

        /// <summary>
        /// drSc must be a row created from the GetScCfq table. drCfq must carry ZY_ZXSJ, XMBM,
        /// XY_YM, XY_DS, XY_SJ, XY_ZJL, XY_SE and XY_JX, and drGrid must carry ZY_ZYH and ZZYS, or
        /// the row indexer throws ArgumentException.
        /// </summary>
        public static void UpScCfq(ref DataRow drSc, DataRow drCfq, DataRow drGrid)
        {
            // The trimmed admission number fills both AKC190 and AKC220.
            drSc["AKC190"] = drGrid["ZY_ZYH"].ToString().Trim();
            drSc["AKC220"] = drGrid["ZY_ZYH"].ToString().Trim();
            drSc["AKC221"] = ZnGeneral.GetDateTimeToString(ZnGeneral.GetValueDateTime( drCfq["ZY_ZXSJ"]), 14);
            drSc["AKC515"] = drCfq["XMBM"];
            drSc["AKC516"] = drCfq["XY_YM"];
            // The value is normalised to a category. "1", or any text containing 药品, becomes "1";
            // otherwise "2", or text containing 诊疗, becomes "2"; everything else becomes "3". The
            // 药品 test runs first, so "药品诊疗" gives "1", "诊疗费" gives "2", and a DBNull, whose
            // ToString is empty, gives "3".
            string XY_DS = drCfq["XY_DS"].ToString(); //项目类别

            // 1药品、2诊疗、3其他

            if (XY_DS == "1" || (XY_DS.IndexOf("药品") != -1))
            {
                XY_DS = "1";
            }
            else
                if (XY_DS == "2" || (XY_DS.IndexOf("诊疗") != -1))
                {
                    XY_DS = "2";
                }
                else
                {
                    XY_DS = "3";
                }

            drSc["AKC224"] = XY_DS; //项目类别
            drSc["AKC225"] = drCfq["XY_SJ"];
            drSc["AKC226"] = drCfq["XY_ZJL"];
            drSc["AKC227"] = drCfq["XY_SE"];
            drSc["AKA070"] = drCfq["XY_JX"];
            // The remaining fields are written as empty strings rather than left as DBNull.
            drSc["AKA071"] = "";
            drSc["AKC602"] = "";
            drSc["AKA072"] = "";
            drSc["AKA073"] = "";
            drSc["AKC603"] = "";
            drSc["AKC604"] = "";
            drSc["AKA075"] = "";
            drSc["BKA970"] = "";
            drSc["BKF050"] = "";
            drSc["AKC008"] = drGrid["ZZYS"].ToString().Trim(); //驻站医生
        }
        #endregion
        #region 社保
        public static System.Collections.Generic.Dictionary<string, string> GetCbryxx()
        {
            return HisClass.GetPersonInfo();

        }


        public static void UpdateMLB()
        {
            HisClass.UpdateMLB();
        }

        #endregion

        #region 就诊信息下载

        /// <summary>
        /// 市下载区县就诊信息
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strLb"></param>
        public static void GzGetDbz(ref System.Data.DataTable dt, string strLb = "")
        {
            // Matches the Frm医保信息下载.InterfaceDown shape used by MenuClass, so the download form
            // hands in its DataTable by reference for HisClass.DownTreat to fill or replace.
            HisClass.DownTreat(ref dt);
        }


        #region 慢性病数据下载

        /// <summary>
        /// 慢性病数据下载
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strLb"></param>
        public static void GzGetMxb(ref System.Data.DataTable dt, string strLb = "")
        {
            HisClass.GetChronicICD(ref dt);
        }
        #endregion



        /// <summary>
        /// 疾病ICD下载
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strLb"></param>
        public static void GzGetYb61(ref System.Data.DataTable dt, string strLb = "")
        {
        }
        #endregion

        public static void SetJslx(ComboBox box, string mz)
        {
            box.Items.Clear();
            // Reads the JSLX entry from ZnIgdjm.ini and splits it on '|'. An empty entry yields a
            // single empty string, which is then filtered like any other.
            string[] arr = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "JSLX", "").Split('|');
            foreach (string s in arr)
            {
                // An entry is kept when it contains mz or 门住. For example, "门诊结算|住院结算|门住通用" with
                // mz "住院" keeps "住院结算" and "门住通用". If mz is empty, IndexOf returns 0 for every
                // entry, so all entries are kept.
                if (s.IndexOf(mz) != -1 || s.IndexOf("门住") != -1 || string.IsNullOrEmpty("\\"))
                {
                    box.Items.Add(s);
                }
            }
            // Shows the first kept entry. When nothing was kept, the text is left as it was after
            // the list was cleared.
            if (box.Items.Count > 0)
            {
                box.Text = box.GetItemText(box.Items[0]);
            }           
        }

    }
}
