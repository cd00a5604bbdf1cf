/*
 * Dialog that edits one content row belonging to the category row _drType, whose code and name are
 * shown read-only. Save validates the content code and name, stamps the category code BM into the
 * row, saves it through YsMainClass.SaveRow and then ends the edit on the caller's BindingSource.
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
    /// 隐私内容编辑（YS_LBMX）：drType 是所属类别，"A" 新增，"E" 修改 dr
    /// </summary>
    public partial class FrmYslrEdit : Form
    {
        private readonly string _strAE;
        private readonly DataRow _dr;
        private readonly DataTable _dt;
        private readonly BindingSource _bs;
        private readonly DataRow _drType;
        private DataTable _dtPywb;

        public FrmYslrEdit(string addedit1, DataRow dr, DataTable dt, BindingSource bs, DataRow drType)
        {
            _strAE = addedit1;
            _dr = dr;
            _dt = dt;
            _bs = bs;
            _drType = drType;
            InitializeComponent();
            Text += "--" + (_strAE == "A" ? "新增" : "修改");
            T类别名称.Text = _drType["BM"] + " | " + _drType["MC"];
            if (_dr == null)
            {
                // The next sequence number is counted within this category only, and quotes in BM
                // are doubled so the filter string stays valid. For example, rows with XH 1 and 3
                // under BM 'A' give 4, even if other categories go higher.
                T顺序号.Value = SkqConvert.ToInt(_dt.Compute("max(XH)", $"BM='{_drType["BM"].ToStr().Replace("'", "''")}'")) + 1;
            }
            else
            {
                T顺序号.Value = SkqConvert.ToInt(_dr["XH"]);
                T内容编码.Text = _dr["LRBM"].ToStr();
                T内容名称.Text = _dr["MC"].ToStr();
            }
        }

        /// <summary>
        /// 检查并保存，成功时返回 true
        /// </summary>
        public bool Save()
        {
            if (YsMainClass.CheckEmpty(T内容编码) || YsMainClass.CheckEmpty(T内容名称)) return false;
            if (YsMainClass.CheckCf("YS_LBMX", new[] { "LRBM" }, new MyTextBox[] { T内容编码 }, _dr)) return false;
            DataRow dr = _dr ?? _dt.NewRow();
            // Each saved row, new or edited, is tied to the category passed in.
            dr["BM"] = _drType["BM"];
            dr["XH"] = (int)T顺序号.Value;
            dr["LRBM"] = T内容编码.Text.Trim();
            dr["MC"] = T内容名称.Text.Trim();
            dr["PY"] = ZnGeneral.StrToWbPy(ref _dtPywb, T内容名称.Text.Trim())[0];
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
