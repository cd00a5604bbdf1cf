using System.Collections;
using System.Data;
using System.Windows.Forms;
using ZnCommon.ZnForm;
using ZnCommon.ZnPrt.Frm;

namespace ZnCommon.ZnClass
{
    /// <summary>The parts of ZnGeneral that open ZnCommon's own controls and dialogs.</summary>
    public static partial class ZnGeneral
    {
        /// <summary>
        /// Asks for a value (type "str" text, "num" number), showing value first; true and the
        /// typed value when confirmed with something in it.
        /// </summary>
        public static bool FrmValue_1(string prompt, string type, ref string value, int length = 0)
        {
            using (var frm = new FrmValue1(prompt, type, value, length))
            {
                if (frm.ShowDialog() != DialogResult.OK || frm.RunStr == "NoData") return false;
                value = frm.RunStr;
                return true;
            }
        }

        /// <summary>Asks for the code of a scanned QR code (medical-insurance e-certificate …).</summary>
        public static bool ScanQrCode(string caption, Form owner, out string code)
        {
            code = "";
            return FrmValue_1("请扫描" + caption + "：", "str", ref code);
        }

        /// <summary>
        /// Prints the report template with the values and rows through the print dialog named
        /// frmName (FrmTool1, FrmTool4, FrmHide).
        /// </summary>
        public static void PrintQx(string report, Hashtable values, DataTable dt, string tableName, string frmName)
        {
            Form frm;
            switch (frmName)
            {
                case "FrmTool4": frm = new FrmTool4(report, values, dt, tableName); break;
                case "FrmHide": frm = new FrmHide(report, values, dt, tableName); break;
                default: frm = new FrmTool1(report, values, dt, tableName); break;
            }
            using (frm) frm.ShowDialog();
        }

        public static void ToPrint4(string report, Hashtable values, DataTable dt)
        {
            PrintQx(report, values, dt, "", "FrmTool4");
        }

        /// <summary>Imports an Excel sheet into the table (FrmExcelToDt).</summary>
        public static DialogResult MyExcelImport(string tableName, string keyField = "")
        {
            using (var frm = new FrmExcelToDt(tableName, keyField)) return frm.ShowDialog();
        }

        /// <summary>Asks for the operator's password; true when it is right.</summary>
        public static bool FrmPass()
        {
            using (var frm = new FrmValuePass()) return frm.ShowDialog() == DialogResult.OK;
        }
    }
}
