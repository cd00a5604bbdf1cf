/*
 * Edits one fixed-asset row through the seventeen field/caption/box triples in Fiels, which drive
 * layout, loading and saving alike. SetRow fills each box from the row according to the control
 * type, and ButSave_Click reads the boxes back the same way. Saving inserts a detached row and
 * stores the returned ID, or updates an existing row, then accepts the table's changes. The
 * save-and-add button keeps the form open on a new row in the same category, while plain save
 * closes with OK.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnDatabaseConnection;
using ZnCommon.ZnClass;
using ZnCommon.PublicClass;
using ZnCommon.MyControl;

namespace ZnCommon.ZnForm {
    /// <summary>
    /// Fixed-asset edit form; it shares its table-name constants with FrmGdzcBrow, so the two must
    /// change together.
    /// </summary>
    public class FrmGdzcEdit : DockContent {
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        //主表名称
        const string _strMain = "QT_GDZC";
        //列表名称
        const string _strLb = "QT_GDZCLB";
        readonly DataTable _dtZb;
        /// <summary>
        /// Mutable so that save-and-add can start a fresh row.
        /// </summary>
        DataRow _drZb;
        readonly string _strAe;
        DataTable _dtPywb;
        IContainer components;
        ToolStrip toolStrip1;
        ToolStripButton ButExit;
        ToolStripButton ButSave;
        MyPanel myPanel2;
        MyTextBox TxtWb;
        Label label7;
        MyTextBox TxtPy;
        Label label5;
        MyTextBox TxtMc;
        Label label1;
        MyTextBox TxtBm;
        MyTextBox TxtZb;
        Label label28;
        Label label27;
        Label label26;
        ToolStripButton ButSaveAdd;
        Label label3;
        MyTextBox TxtXhgg;
        Label label10;
        MyTextBox TxtCfwz;
        Label label6;
        Label label4;
        MyTextBox TxtSccj;
        Label label9;
        MyTreeViewSel TxtLb;
        MyTextNumBox TxtZcyz;
        MyDateTimePicker TxtRzrq;
        MyComboBox TxtSyqk;
        Label label12;
        MyTextBox TxtBz;
        Label label11;
        MyTextNumBox TxtSynx;
        Label label8;
        MyTextNumBox TxtYjjcz;
        Label label2;
        Label label14;
        MyTextBox myTextBox1;
        Label label13;
        MyTextNumBox myTextNumBox1;

        /// <summary>
        /// 资产编辑：strAe 为“新增”时在 dtZb 中新增类别为 strLb 的一行，否则改 drZb
        /// </summary>
        public FrmGdzcEdit(DataTable dtZb, DataRow drZb, string strAe, string strLb)
        {
            _dtZb = dtZb;
            _strAe = strAe;
            InitializeComponent();
            Text = "固定资产：" + strAe;
            // The save-and-add button is shown only in add mode.
            ButSaveAdd.Visible = strAe == "新增";
            // The category is set before SetRow, because SetRow reads it back for a new row.
            TxtLb.TextBoxText = strLb;
            SetRow(strAe == "新增" ? null : drZb);
        }

        /// <summary>
        /// 各字段：列名、标题、输入框
        /// </summary>
        private (string fiel, string caption, Control box)[] Fiels => new (string, string, Control)[]
        {
            ("BM", "资产编码", TxtBm), ("MC", "资产名称", TxtMc), ("PY", "拼音码", TxtPy), ("WB", "五笔码", TxtWb),
            ("ZB", "组别", TxtZb), ("LB", "类别", TxtLb), ("XHGG", "型号规格", TxtXhgg), ("SCCJ", "生产厂家", TxtSccj),
            ("CFWZ", "存放位置", TxtCfwz), ("SYKS", "使用科室", myTextBox1), ("RZRQ", "入帐日期", TxtRzrq), ("SYQK", "使用情况", TxtSyqk),
            ("ZCYZ", "资产原值", TxtZcyz), ("SYNX", "使用年限", TxtSynx), ("YJJCZ", "预计净残值", TxtYjjcz), ("SL", "数量", myTextNumBox1),
            ("BZ", "备注", TxtBz)
        };

        private void InitializeComponent()
        {
            components = new Container();
            toolStrip1 = new ToolStrip();
            ButSave = new ToolStripButton();
            ButSaveAdd = new ToolStripButton();
            ButExit = new ToolStripButton();
            myPanel2 = new MyPanel();
            TxtBm = new MyTextBox();
            TxtMc = new MyTextBox();
            TxtPy = new MyTextBox();
            TxtWb = new MyTextBox();
            TxtZb = new MyTextBox();
            TxtLb = new MyTreeViewSel();
            TxtXhgg = new MyTextBox();
            TxtSccj = new MyTextBox();
            TxtCfwz = new MyTextBox();
            myTextBox1 = new MyTextBox();
            TxtRzrq = new MyDateTimePicker();
            TxtSyqk = new MyComboBox();
            TxtZcyz = new MyTextNumBox();
            TxtSynx = new MyTextNumBox();
            TxtYjjcz = new MyTextNumBox();
            myTextNumBox1 = new MyTextNumBox();
            TxtBz = new MyTextBox();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            label8 = new Label();
            label9 = new Label();
            label10 = new Label();
            label11 = new Label();
            label12 = new Label();
            label13 = new Label();
            label14 = new Label();
            label26 = new Label();
            label27 = new Label();
            label28 = new Label();
            toolStrip1.SuspendLayout();
            myPanel2.SuspendLayout();
            SuspendLayout();
            ButSave.Name = "ButSave";
            ButSave.Text = "保存";
            ButSave.Click += ButSave_Click;
            ButSaveAdd.Name = "ButSaveAdd";
            ButSaveAdd.Text = "保存新增";
            ButSaveAdd.Click += ButSave_Click;
            ButExit.Name = "ButExit";
            ButExit.Text = "返回";
            ButExit.Click += (s, e) => Close();
            toolStrip1.Items.AddRange(new ToolStripItem[] { ButSave, ButSaveAdd, ButExit });
            toolStrip1.Name = "toolStrip1";
            Label[] labels = { label1, label2, label3, label4, label5, label6, label7, label8, label9, label10, label11, label12, label13, label14, label26, label27, label28 };
            var fiels = Fiels;
            string[] names = { "TxtBm", "TxtMc", "TxtPy", "TxtWb", "TxtZb", "TxtLb", "TxtXhgg", "TxtSccj", "TxtCfwz", "myTextBox1", "TxtRzrq", "TxtSyqk", "TxtZcyz", "TxtSynx", "TxtYjjcz", "myTextNumBox1", "TxtBz" };
            for (int i = 0; i < fiels.Length; i++)
            {
                int x = i % 2 == 0 ? 12 : 300, y = 12 + i / 2 * 34;
                labels[i].AutoSize = true;
                labels[i].Location = new System.Drawing.Point(x, y + 4);
                labels[i].Text = fiels[i].caption + "：";
                fiels[i].box.Location = new System.Drawing.Point(x + 84, y);
                fiels[i].box.Name = names[i];
                fiels[i].box.Size = new System.Drawing.Size(180, 25);
                myPanel2.Controls.Add(labels[i]);
                myPanel2.Controls.Add(fiels[i].box);
            }
            TxtBz.Size = new System.Drawing.Size(468, 25);
            TxtMc.TextChanged += TxtMc_TextChanged;
            TxtLb.TextBoxReadOnly = true;
            TxtLb.ButtonClick += TxtLb_ButtonClick;
            TxtSyqk.Items.AddRange(new object[] { "在用", "闲置", "维修", "报废" });
            TxtZcyz.DecimalLength = 2;
            TxtYjjcz.DecimalLength = 2;
            TxtRzrq.Format = DateTimePickerFormat.Short;
            myPanel2.Dock = DockStyle.Fill;
            myPanel2.Name = "myPanel2";
            ClientSize = new System.Drawing.Size(580, 360);
            Controls.Add(myPanel2);
            Controls.Add(toolStrip1);
            Font = new System.Drawing.Font("微软雅黑", 9F);
            Name = "FrmGdzcEdit";
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            myPanel2.ResumeLayout(false);
            myPanel2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// 编辑的行：null 为新的一行（类别沿用）
        /// </summary>
        private void SetRow(DataRow dr)
        {
            // The current category text is captured first so that a new row inherits it, both at
            // construction and after save-and-add.
            string lb = TxtLb.TextBoxText;
            _drZb = dr ?? _dtZb.NewRow();
            foreach (var f in Fiels)
            {
                // Fiels builds a new array on each access, but its boxes are always the same
                // controls.
                object value = _drZb[f.fiel];
                switch (f.box)
                {
                    // A new row keeps the category already in the box, while an existing row shows
                    // its own LB.
                    case MyTreeViewSel sel: sel.TextBoxText = dr == null ? lb : value.ToString(); break;
                    // A null or non-date value, as in a new row, shows today's date.
                    case DateTimePicker date: date.Value = value is System.DateTime d ? d : System.DateTime.Today; break;
                    default: f.box.Text = value.ToString(); break;
                }
            }
        }

        private void TxtMc_TextChanged(object sender, System.EventArgs e)
        {
            // Pinyin comes back first and wubi second; _dtPywb is passed by ref, so the method may
            // set it.
            string[] pywb = ZnGeneral.StrToWbPy(ref _dtPywb, TxtMc.Text);
            TxtPy.Text = pywb[0];
            TxtWb.Text = pywb[1];
        }

        /// <summary>
        /// 从类别表中选类别
        /// </summary>
        private void TxtLb_ButtonClick(object sender, System.EventArgs e)
        {
            DataTable dt = _runsqlcommon.GetDataTableSql($"SELECT BM,MC FROM {_strLb} ORDER BY BM", _strLb);
            using (var frm = new FrmGridSel(400, 400, "选择类别", "BM|编码|80|左,MC|名称|200|左", dt))
            {
                // Only the chosen category's name MC is stored, which matches FrmGdzcBrow
                // filtering LB by category name.
                if (frm.ShowDialog() == DialogResult.OK) TxtLb.TextBoxText = frm.RunDr["MC"].ToString();
            }
        }

        /// <summary>
        /// 保存；“保存新增”保存后接着录下一条
        /// </summary>
        private void ButSave_Click(object sender, System.EventArgs e)
        {
            // Asset code and name must be non-blank after trimming, while every other field may be
            // empty.
            if (TxtBm.Text.Trim().Length == 0 || TxtMc.Text.Trim().Length == 0)
            {
                ZnGeneral.JbMess("资产编码和名称不能为空！");
                return;
            }
            foreach (var f in Fiels)
            {
                switch (f.box)
                {
                    case MyTreeViewSel sel: _drZb[f.fiel] = sel.TextBoxText; break;
                    // Dates are stored without their time part.
                    case DateTimePicker date: _drZb[f.fiel] = date.Value.Date; break;
                    // An empty number box stores DBNull instead of a number.
                    case MyTextNumBox num: _drZb[f.fiel] = num.Text.Length == 0 ? (object)System.DBNull.Value : num.Value; break;
                    default: _drZb[f.fiel] = f.box.Text.Trim(); break;
                }
            }
            // A row from NewRow stays Detached until it is added, and that marks it as new.
            if (_drZb.RowState == DataRowState.Detached)
            {
                _drZb["ID"] = _runsqlcommon.RunDataAdd(_drZb);
                _dtZb.Rows.Add(_drZb);
            }
            else
            {
                _runsqlcommon.RunDataEdit(_drZb);
            }
            // Accepting after either path leaves the shared table with no pending changes.
            _dtZb.AcceptChanges();
            // Both save buttons share this handler and are told apart by sender.
            if (sender == ButSaveAdd)
            {
                // Save-and-add never sets DialogResult, so the form stays open on a new row in the
                // same category.
                SetRow(null);
                TxtBm.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
