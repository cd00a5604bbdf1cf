/*
 * Dialog that edits one category row: the constructor fills the fields from the given row, or
 * proposes the next sequence number when there is none. Save checks the inputs, writes them into
 * that row or into a new row of the shared table, hands the row to YsMainClass.SaveRow and then
 * ends the edit on the caller's BindingSource.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnYsbhq.Class;

namespace ZnYsbhq.Frm
{
    /// <summary>
    /// 隐私类别编辑（YS_LBZB）："A" 新增，"E" 修改 dr
    /// </summary>
    public partial class FrmYslbEdit : Form
    {
        private readonly string _strAE;
        private readonly DataRow _dr;
        private readonly DataTable _dt;
        private readonly BindingSource _bs;
        private DataTable _dtPywb;

        public FrmYslbEdit(string addedit1, DataRow dr, DataTable dt, BindingSource bs)
        {
            _strAE = addedit1;
            _dr = dr;
            _dt = dt;
            _bs = bs;
            InitializeComponent();
            // _strAE only changes the title; whether a row is added or updated is decided by _dr
            // being null.
            Text += "--" + (_strAE == "A" ? "新增" : "修改");
            if (_dr == null)
            {
                // Proposes one past the largest XH, so with 1, 2 and 5 in the table the field
                // starts at 6.
                T顺序号.Value = SkqConvert.ToInt(_dt.Compute("max(XH)", "")) + 1;
            }
            else
            {
                T顺序号.Value = SkqConvert.ToInt(_dr["XH"]);
                T类别编码.Text = _dr["BM"].ToStr();
                T类别名称.Text = _dr["MC"].ToStr();
            }
        }

        /// <summary>
        /// 检查并保存，成功时返回 true
        /// </summary>
        public bool Save()
        {
            if (YsMainClass.CheckEmpty(T类别编码) || YsMainClass.CheckEmpty(T类别名称)) return false;
            if (YsMainClass.CheckCf("YS_LBZB", new[] { "BM" }, new MyTextBox[] { T类别编码 }, _dr)) return false;
            DataRow dr = _dr ?? _dt.NewRow();
            dr["XH"] = (int)T顺序号.Value;
            dr["BM"] = T类别编码.Text.Trim();
            dr["MC"] = T类别名称.Text.Trim();
            dr["PY"] = ZnGeneral.StrToWbPy(ref _dtPywb, T类别名称.Text.Trim())[0];
            // The last argument is true only when no row was passed in.
            YsMainClass.SaveRow(dr, _dt, _dr == null);
            _bs.EndEdit();
            return true;
        }

        private void ButSaveClick(object sender, EventArgs e)
        {
            if (Save()) Close();
        }

        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
