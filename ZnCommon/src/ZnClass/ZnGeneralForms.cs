using System.Collections;
using System.Collections.Generic;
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

        public static void ToPrint4(this string report, Hashtable values, DataTable dt)
        {
            PrintQx(report, values, dt, "", "FrmTool4");
        }

        /// <summary>Imports an Excel sheet into the table (FrmExcelToDt).</summary>
        public static DialogResult MyExcelImport(string tableName, string keyField = "")
        {
            using (var frm = new FrmExcelToDt(tableName, keyField)) return frm.ShowDialog();
        }

        /// <summary>Imports the given fields (field → Excel column heading) of an Excel sheet into the table, with replDict's values in every row.</summary>
        public static DialogResult MyExcelImport(string tableName, Dictionary<string, string> dictFiels, Dictionary<string, object> replDict, string keyField)
        {
            using (var frm = new FrmExcelToDt(tableName, dictFiels, replDict, keyField)) return frm.ShowDialog();
        }

        /// <summary>Asks for the operator's password; true when it is right.</summary>
        public static bool FrmPass()
        {
            using (var frm = new FrmValuePass()) return frm.ShowDialog() == DialogResult.OK;
        }
    }
}
