/*
 * Edits one row of a dictionary table: group, code, name and two spelling codes. The constructor
 * passes SetRow a new detached row in add mode or the caller's row in edit mode. Typing a name
 * refills both spelling codes. Saving writes the boxes back to the row; a new row is inserted and
 * a blank one follows, while an existing row is updated and the dialog closes with OK.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using ZnDatabaseConnection;
using ZnCommon.ZnClass;
using ZnCommon.ZnPrt.PrtClass;
using ZnCommon.PublicClass;
using ZnCommon.MyControl;

namespace ZnCommon.ZnForm {
    /// <summary>
    /// Dictionary edit form; the table, mode and caption are readonly, while the current row can
    /// change.
    /// </summary>
    public class FrmDictBaseEdit : Form {
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        readonly DataTable _dtZb;
        /// <summary>
        /// Mutable so that saving and adding again can move to a new row.
        /// </summary>
        DataRow _drZb;
        readonly string _strAe;
        readonly string _strLx;
        DataTable _dtPyWb;
        readonly string _strCaption;
        IContainer components;
        MyTextBox TxtBm;
        MyTextBox TxtMc;
        MyTextBox TxtPy;
        MyTextBox TxtWb;
        Label label1;
        MyPanel _myPanel1;
        Label label5;
        MyTextBox TxtZb;
        Label label4;
        Label label3;
        Label label2;
        Button ButExit;
        Button ButSave;

        /// <summary>
        /// 字典编辑：strAe 为“新增”时在 dtZb 中新增组别为 strLx 的一行，否则改 drZb
        /// </summary>
        public FrmDictBaseEdit(DataTable dtZb, DataRow drZb, string strAe, string strLx, string strCaption)
        {
            _dtZb = dtZb;
            _strAe = strAe;
            _strLx = strLx;
            _strCaption = strCaption;
            InitializeComponent();
            Text = strCaption + "：" + strAe;
            // Any mode text other than "新增" counts as edit, and edit mode needs a non-null drZb.
            SetRow(strAe == "新增" ? null : drZb);
        }

        private void InitializeComponent()
        {
            components = new Container();
            _myPanel1 = new MyPanel();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            TxtZb = new MyTextBox();
            TxtBm = new MyTextBox();
            TxtMc = new MyTextBox();
            TxtPy = new MyTextBox();
            TxtWb = new MyTextBox();
            ButSave = new Button();
            ButExit = new Button();
            _myPanel1.SuspendLayout();
            SuspendLayout();
            Label[] labels = { label5, label1, label2, label3, label4 };
            MyTextBox[] boxes = { TxtZb, TxtBm, TxtMc, TxtPy, TxtWb };
            string[] texts = { "组别：", "编码：", "名称：", "拼音码：", "五笔码：" };
            string[] names = { "TxtZb", "TxtBm", "TxtMc", "TxtPy", "TxtWb" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new System.Drawing.Point(16, 20 + i * 34);
                labels[i].Text = texts[i];
                boxes[i].Location = new System.Drawing.Point(90, 16 + i * 34);
                boxes[i].Name = names[i];
                boxes[i].Size = new System.Drawing.Size(220, 25);
                _myPanel1.Controls.Add(labels[i]);
                _myPanel1.Controls.Add(boxes[i]);
            }
            TxtZb.ReadOnly = true;
            TxtMc.TextChanged += TxtMc_TextChanged;
            ButSave.Location = new System.Drawing.Point(130, 190);
            ButSave.Name = "ButSave";
            ButSave.Size = new System.Drawing.Size(80, 30);
            ButSave.Text = "保存";
            ButSave.Click += ButSave_Click;
            ButExit.Location = new System.Drawing.Point(230, 190);
            ButExit.Name = "ButExit";
            ButExit.Size = new System.Drawing.Size(80, 30);
            ButExit.Text = "返回";
            ButExit.Click += (s, e) => Close();
            _myPanel1.Controls.Add(ButSave);
            _myPanel1.Controls.Add(ButExit);
            _myPanel1.Dock = DockStyle.Fill;
            _myPanel1.Name = "_myPanel1";
            ClientSize = new System.Drawing.Size(340, 236);
            Controls.Add(_myPanel1);
            Font = new System.Drawing.Font("微软雅黑", 9F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmDictBaseEdit";
            StartPosition = FormStartPosition.CenterParent;
            _myPanel1.ResumeLayout(false);
            _myPanel1.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// 编辑的行：null 为新的一行
        /// </summary>
        private void SetRow(DataRow dr)
        {
            _drZb = dr ?? _dtZb.NewRow();
            // Only a new row takes its group from strLx; an existing row keeps its own ZB.
            if (dr == null) _drZb["ZB"] = _strLx;
            TxtZb.Text = _drZb["ZB"].ToString();
            TxtBm.Text = _drZb["BM"].ToString();
            TxtMc.Text = _drZb["MC"].ToString();
            TxtPy.Text = _drZb["PY"].ToString();
            TxtWb.Text = _drZb["WB"].ToString();
        }

        private void TxtMc_TextChanged(object sender, System.EventArgs e)
        {
            // StrToWbPy returns pinyin first and wubi second; _dtPyWb is passed by ref, so the
            // method may set that field.
            string[] pywb = ZnGeneral.StrToWbPy(ref _dtPyWb, TxtMc.Text);
            TxtPy.Text = pywb[0];
            TxtWb.Text = pywb[1];
        }

        /// <summary>
        /// 保存；新增时保存后接着录下一条
        /// </summary>
        private void ButSave_Click(object sender, System.EventArgs e)
        {
            // Code and name must be non-blank after trimming, while pinyin and wubi may be empty.
            if (TxtBm.Text.Trim().Length == 0 || TxtMc.Text.Trim().Length == 0)
            {
                ZnGeneral.JbMess("编码和名称不能为空！");
                return;
            }
            _drZb["BM"] = TxtBm.Text.Trim();
            _drZb["MC"] = TxtMc.Text.Trim();
            _drZb["PY"] = TxtPy.Text.Trim();
            _drZb["WB"] = TxtWb.Text.Trim();
            // A row made by NewRow stays Detached until it is added to a table, and that state is
            // how a new entry is told apart from an edit.
            if (_drZb.RowState == DataRowState.Detached)
            {
                // The ID returned by the insert is written before the row joins the table, so the
                // in-memory row carries the database key.
                _drZb["ID"] = _runsqlcommon.RunDataAdd(_drZb);
                _dtZb.Rows.Add(_drZb);
                // AcceptChanges marks the added row Unchanged, so the caller's table holds no
                // pending change for it.
                _dtZb.AcceptChanges();
                // In add mode the form stays open with a fresh blank row of the same group, and
                // DialogResult is not set.
                SetRow(null);
                TxtBm.Focus();
                return;
            }
            _runsqlcommon.RunDataEdit(_drZb);
            _dtZb.AcceptChanges();
            // Only an edit closes the dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
