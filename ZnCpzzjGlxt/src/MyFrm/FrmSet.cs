/*
 * Shows and saves the settings for a touch-screen kiosk: a registration charge choice, plus text,
 * font, size, colour, bold and italic for a title text and a tip text. On load it fills the font
 * lists and asks the parent form for a settings row and its parsed values. For either text group
 * with fewer than six stored fields, it shows the parent's current label appearance instead.
 * Saving joins each group into a tab-separated string and writes three columns of that same row.
 * It then asks the parent to reapply its text, so Load must run before Save.
 */
namespace ZnCpzzjGlxt.MyFrm
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ZnCommon.ZnClass;
    using System.Data;
    using ZnCommon.MyControl;
    using ZnDatabaseConnection;
    using SkqExtensions;

    public class FrmSet : Form
    {
        /// <summary>
        /// Row handed over by the parent during Load and reused by Save, which writes into it and
        /// passes it to RunDataEdit.
        /// </summary>
        private DataRow _sySetDr;
        private Label label57;
        private Label Tb颜色;
        private MyTextBox Tb内容;
        private MyNumericUpDown Tb字号;
        private Label label55;
        private Label label56;
        private MyComboBox Tb字体;
        private ToolStrip toolStrip1;
        private ToolStripButton Bsave;
        private Label label58;
        private MyComboBox T门诊挂号;
        private Label label7;

        /// <summary>
        /// Load uses this without a null check, so the caller must set it before the form is shown.
        /// </summary>
        public FrmMain _frmParent { get; set; }
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private CheckBox Tb粗体;
        private CheckBox Tb倾斜;
        private GroupBox groupBox1;
        private Label label3;
        private GroupBox groupBox2;
        private Label label4;
        private MyTextBox Ts内容;
        private MyComboBox Ts字体;
        private Label label6;
        private MyNumericUpDown Ts字号;
        private Label label9;
        private CheckBox Ts倾斜;
        private Label label10;
        private CheckBox Ts粗体;
        private Label Ts颜色;
        private ToolStripButton Bexit;
        private Label label1;
        private IContainer components = null;

        public FrmSet()
        {
            this.InitializeComponent();
        }

        private void FrmSet_Load(object sender, EventArgs e)
        {
            TopMost = true;
            // Picks the first of the two designer items as a default before any stored value is
            // read.
            this.T门诊挂号.Text = this.T门诊挂号.GetItemText(this.T门诊挂号.Items[0]);
            this.Tb字体.Items.AddRange(ZnGeneral.GetSysFont());
            this.Ts字体.Items.AddRange(ZnGeneral.GetSysFont());
            string sy3;
            string[] tbStrs;
            string[] tsStrs;
            // sy3 is the stored charge choice, and tbStrs and tsStrs are the title and tip field
            // arrays in the order Save writes them.
            this._sySetDr = _frmParent.GetSySetCpzzj(out sy3, out tbStrs, out tsStrs);
            T门诊挂号.Text = string.IsNullOrEmpty(sy3) ? T门诊挂号.GetItemText(T门诊挂号.Items[0]) : sy3;
            // Six fields are required: content, font, size, ARGB integer, bold, italic.
            if (tbStrs.Length > 5)
            {
                Tb内容.Text = tbStrs[0];
                Tb字体.Text = tbStrs[1];
                Tb字号.Text = tbStrs[2];
                // The colour comes back from the integer Save stored; for example, white was
                // stored as -1 and FromArgb(-1) restores it.
                Tb颜色.BackColor = Color.FromArgb(SkqConvert.ToInt(tbStrs[3]));
                Tb粗体.Checked = SkqConvert.ToBool(tbStrs[4]);
                Tb倾斜.Checked = SkqConvert.ToBool(tbStrs[5]);
            }
            else
            {
                Tb内容.Text = _frmParent.L标题.Text;
                Tb字体.Text = _frmParent.L标题.Font.Name;
                Tb字号.Text = SkqConvert.ToStr(_frmParent.L标题.Font.Size);
                Tb颜色.BackColor = _frmParent.L标题.ForeColor;
                Tb粗体.Checked = _frmParent.L标题.Font.Bold;
                Tb倾斜.Checked = _frmParent.L标题.Font.Italic;
            }
            if (tsStrs.Length > 5)
            {
                Ts内容.Text = tsStrs[0];
                Ts字体.Text = tsStrs[1];
                Ts字号.Text = tsStrs[2];
                Ts颜色.BackColor = Color.FromArgb(SkqConvert.ToInt(tsStrs[3]));
                Ts粗体.Checked = SkqConvert.ToBool(tsStrs[4]);
                Ts倾斜.Checked = SkqConvert.ToBool(tsStrs[5]);
            }
            else
            {
                Ts内容.Text = _frmParent.L提示.Text;
                Ts字体.Text = _frmParent.L提示.Font.Name;
                Ts字号.Text = SkqConvert.ToStr(_frmParent.L提示.Font.Size);
                Ts颜色.BackColor = _frmParent.L提示.ForeColor;
                Ts粗体.Checked = _frmParent.L提示.Font.Bold;
                Ts倾斜.Checked = _frmParent.L提示.Font.Italic;
            }
        }
        private void Bsave_Click(object sender, EventArgs e)
        {
            string sy3 = this.T门诊挂号.Text;
            // The field order must match Load's indexes. Booleans become "True" or "False", so
            // black text that is bold and not italic ends as "…\t10\t-16777216\tTrue\tFalse".
            string tb = Tb内容.Text.Trim() + "\t" + Tb字体.Text + "\t" + Tb字号.Text + "\t" + Tb颜色.BackColor.ToArgb() + "\t" + Tb粗体.Checked + "\t" + Tb倾斜.Checked;
            string ts = Ts内容.Text.Trim() + "\t" + Ts字体.Text + "\t" + Ts字号.Text + "\t" + Ts颜色.BackColor.ToArgb() + "\t" + Ts粗体.Checked + "\t" + Ts倾斜.Checked;
            _sySetDr["STRVALUE1"] = sy3;
            _sySetDr["MEMOVALUE1"] = tb;
            _sySetDr["MEMOVALUE2"] = ts;
            // The parent's text is reapplied only after the row edit has run.
            _runsqlcommon.RunDataEdit(_sySetDr);
            _frmParent.MainTextSet();
            SkqMess.Message("数据保存成功！");
        }
        private void Bexit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles clicks on both colour labels, using each label's background as the colour
        /// swatch; the colour changes only when the dialog returns OK.
        /// </summary>
        private void Color_Click(object sender, EventArgs e)
        {
            var colorLab = (Label)sender;
            var sColor = new ColorDialog { ShowHelp = false, Color = colorLab.BackColor };
            if (sColor.ShowDialog() == DialogResult.OK)
            {
                colorLab.BackColor = sColor.Color;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out both text groups identically. Size boxes allow 1 to 99999999 and start at 10,
        /// and the charge combo holds only two fixed entries.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSet));
            Tb字体 = new MyComboBox();
            Tb颜色 = new Label();
            label56 = new Label();
            Tb内容 = new MyTextBox();
            label55 = new Label();
            Tb字号 = new MyNumericUpDown();
            label57 = new Label();
            label58 = new Label();
            toolStrip1 = new ToolStrip();
            Bsave = new ToolStripButton();
            T门诊挂号 = new MyComboBox();
            label7 = new Label();
            Tb粗体 = new CheckBox();
            Tb倾斜 = new CheckBox();
            groupBox1 = new GroupBox();
            label3 = new Label();
            groupBox2 = new GroupBox();
            label4 = new Label();
            Ts内容 = new MyTextBox();
            Ts字体 = new MyComboBox();
            label6 = new Label();
            Ts字号 = new MyNumericUpDown();
            label9 = new Label();
            Ts倾斜 = new CheckBox();
            label10 = new Label();
            Ts粗体 = new CheckBox();
            Ts颜色 = new Label();
            Bexit = new ToolStripButton();
            label1 = new Label();
            ((ISupportInitialize)(Tb字号)).BeginInit();
            toolStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)(Ts字号)).BeginInit();
            SuspendLayout();
            // 
            // Tb字体
            // 
            Tb字体.DropDownHeight = 300;
            Tb字体.DropDownStyle = ComboBoxStyle.DropDownList;
            Tb字体.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tb字体.FormattingEnabled = true;
            Tb字体.IntegralHeight = false;
            Tb字体.Location = new Point(51, 60);
            Tb字体.Name = "Tb字体";
            Tb字体.Size = new Size(144, 25);
            Tb字体.TabIndex = 2;
            // 
            // Tb颜色
            // 
            Tb颜色.BackColor = Color.White;
            Tb颜色.BorderStyle = BorderStyle.FixedSingle;
            Tb颜色.Location = new Point(339, 61);
            Tb颜色.Name = "Tb颜色";
            Tb颜色.Size = new Size(104, 23);
            Tb颜色.TabIndex = 1;
            Tb颜色.Click += new EventHandler(Color_Click);
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.BackColor = Color.Transparent;
            label56.ForeColor = Color.Black;
            label56.Location = new Point(200, 64);
            label56.Name = "label56";
            label56.Size = new Size(32, 17);
            label56.TabIndex = 44;
            label56.Text = "字号";
            // 
            // Tb内容
            // 
            Tb内容.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tb内容.Location = new Point(51, 31);
            Tb内容.Name = "Tb内容";
            Tb内容.Size = new Size(500, 23);
            Tb内容.TabIndex = 0;
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.BackColor = Color.Transparent;
            label55.ForeColor = Color.Black;
            label55.Location = new Point(14, 64);
            label55.Name = "label55";
            label55.Size = new Size(32, 17);
            label55.TabIndex = 14;
            label55.Text = "字体";
            // 
            // Tb字号
            // 
            Tb字号.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tb字号.Location = new Point(237, 61);
            Tb字号.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            Tb字号.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            Tb字号.Name = "Tb字号";
            Tb字号.Size = new Size(60, 23);
            Tb字号.TabIndex = 3;
            Tb字号.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.ForeColor = Color.Black;
            label57.Location = new Point(302, 64);
            label57.Name = "label57";
            label57.Size = new Size(32, 17);
            label57.TabIndex = 45;
            label57.Text = "颜色";
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.BackColor = Color.Transparent;
            label58.Location = new Point(19, 309);
            label58.Name = "label58";
            label58.Size = new Size(254, 17);
            label58.TabIndex = 32;
            label58.Text = "说明：1、系统快捷键：ESC：退出　F1：设置";
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = Properties.Resources.tool;
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { Bsave, Bexit });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(616, 31);
            toolStrip1.TabIndex = 66;
            toolStrip1.Text = "toolStrip1";
            // 
            // Bsave
            // 
            Bsave.Image = Properties.Resources.save;
            Bsave.ImageTransparentColor = Color.Magenta;
            Bsave.Margin = new Padding(5);
            Bsave.Name = "Bsave";
            Bsave.Size = new Size(100, 21);
            Bsave.Text = "预览保存设置";
            Bsave.Click += new EventHandler(Bsave_Click);
            // 
            // T门诊挂号
            // 
            T门诊挂号.DropDownHeight = 300;
            T门诊挂号.DropDownStyle = ComboBoxStyle.DropDownList;
            T门诊挂号.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            T门诊挂号.FormattingEnabled = true;
            T门诊挂号.IntegralHeight = false;
            T门诊挂号.Items.AddRange(new object[] { "收费", "不收费" });
            T门诊挂号.Location = new Point(82, 44);
            T门诊挂号.Name = "T门诊挂号";
            T门诊挂号.Size = new Size(127, 25);
            T门诊挂号.TabIndex = 67;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.ForeColor = Color.Black;
            label7.Location = new Point(20, 47);
            label7.Name = "label7";
            label7.Size = new Size(56, 17);
            label7.TabIndex = 68;
            label7.Text = "门诊挂号";
            // 
            // Tb粗体
            // 
            Tb粗体.AutoSize = true;
            Tb粗体.Location = new Point(448, 62);
            Tb粗体.Name = "Tb粗体";
            Tb粗体.Size = new Size(51, 21);
            Tb粗体.TabIndex = 69;
            Tb粗体.Text = "粗体";
            Tb粗体.UseVisualStyleBackColor = true;
            // 
            // Tb倾斜
            // 
            Tb倾斜.AutoSize = true;
            Tb倾斜.Location = new Point(504, 62);
            Tb倾斜.Name = "Tb倾斜";
            Tb倾斜.Size = new Size(51, 21);
            Tb倾斜.TabIndex = 70;
            Tb倾斜.Text = "倾斜";
            Tb倾斜.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(Tb内容);
            groupBox1.Controls.Add(Tb字体);
            groupBox1.Controls.Add(label55);
            groupBox1.Controls.Add(Tb字号);
            groupBox1.Controls.Add(label57);
            groupBox1.Controls.Add(Tb倾斜);
            groupBox1.Controls.Add(label56);
            groupBox1.Controls.Add(Tb粗体);
            groupBox1.Controls.Add(Tb颜色);
            groupBox1.Location = new Point(16, 80);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(575, 103);
            groupBox1.TabIndex = 75;
            groupBox1.TabStop = false;
            groupBox1.Text = "标题文字";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.ForeColor = Color.Black;
            label3.Location = new Point(14, 34);
            label3.Name = "label3";
            label3.Size = new Size(32, 17);
            label3.TabIndex = 75;
            label3.Text = "内容";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(label4);
            groupBox2.Controls.Add(Ts内容);
            groupBox2.Controls.Add(Ts字体);
            groupBox2.Controls.Add(label6);
            groupBox2.Controls.Add(Ts字号);
            groupBox2.Controls.Add(label9);
            groupBox2.Controls.Add(Ts倾斜);
            groupBox2.Controls.Add(label10);
            groupBox2.Controls.Add(Ts粗体);
            groupBox2.Controls.Add(Ts颜色);
            groupBox2.Location = new Point(12, 189);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(575, 103);
            groupBox2.TabIndex = 76;
            groupBox2.TabStop = false;
            groupBox2.Text = "温馨提示";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.ForeColor = Color.Black;
            label4.Location = new Point(14, 34);
            label4.Name = "label4";
            label4.Size = new Size(32, 17);
            label4.TabIndex = 75;
            label4.Text = "内容";
            // 
            // Ts内容
            // 
            Ts内容.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Ts内容.Location = new Point(51, 31);
            Ts内容.Name = "Ts内容";
            Ts内容.Size = new Size(504, 23);
            Ts内容.TabIndex = 0;
            // 
            // Ts字体
            // 
            Ts字体.DropDownHeight = 300;
            Ts字体.DropDownStyle = ComboBoxStyle.DropDownList;
            Ts字体.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Ts字体.FormattingEnabled = true;
            Ts字体.IntegralHeight = false;
            Ts字体.Location = new Point(51, 60);
            Ts字体.Name = "Ts字体";
            Ts字体.Size = new Size(144, 25);
            Ts字体.TabIndex = 2;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.ForeColor = Color.Black;
            label6.Location = new Point(14, 64);
            label6.Name = "label6";
            label6.Size = new Size(32, 17);
            label6.TabIndex = 14;
            label6.Text = "字体";
            // 
            // Ts字号
            // 
            Ts字号.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Ts字号.Location = new Point(237, 61);
            Ts字号.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            Ts字号.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            Ts字号.Name = "Ts字号";
            Ts字号.Size = new Size(60, 23);
            Ts字号.TabIndex = 3;
            Ts字号.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.ForeColor = Color.Black;
            label9.Location = new Point(302, 64);
            label9.Name = "label9";
            label9.Size = new Size(32, 17);
            label9.TabIndex = 45;
            label9.Text = "颜色";
            // 
            // Ts倾斜
            // 
            Ts倾斜.AutoSize = true;
            Ts倾斜.Location = new Point(504, 62);
            Ts倾斜.Name = "Ts倾斜";
            Ts倾斜.Size = new Size(51, 21);
            Ts倾斜.TabIndex = 70;
            Ts倾斜.Text = "倾斜";
            Ts倾斜.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.ForeColor = Color.Black;
            label10.Location = new Point(200, 64);
            label10.Name = "label10";
            label10.Size = new Size(32, 17);
            label10.TabIndex = 44;
            label10.Text = "字号";
            // 
            // Ts粗体
            // 
            Ts粗体.AutoSize = true;
            Ts粗体.Location = new Point(448, 62);
            Ts粗体.Name = "Ts粗体";
            Ts粗体.Size = new Size(51, 21);
            Ts粗体.TabIndex = 69;
            Ts粗体.Text = "粗体";
            Ts粗体.UseVisualStyleBackColor = true;
            // 
            // Ts颜色
            // 
            Ts颜色.BackColor = Color.White;
            Ts颜色.BorderStyle = BorderStyle.FixedSingle;
            Ts颜色.Location = new Point(339, 61);
            Ts颜色.Name = "Ts颜色";
            Ts颜色.Size = new Size(104, 23);
            Ts颜色.TabIndex = 1;
            Ts颜色.Click += new EventHandler(Color_Click);
            // 
            // Bexit
            // 
            Bexit.Image = Properties.Resources.exit;
            Bexit.ImageTransparentColor = Color.Magenta;
            Bexit.Margin = new Padding(5);
            Bexit.Name = "Bexit";
            Bexit.Size = new Size(76, 21);
            Bexit.Text = "返回系统";
            Bexit.Click += new EventHandler(Bexit_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(56, 335);
            label1.Name = "label1";
            label1.Size = new Size(543, 17);
            label1.TabIndex = 77;
            label1.Text = "2、刷社保卡或身份证时，系统就诊卡内无此信息，系统将自动建立就诊卡信息，卡号为身份证号码。";
            // 
            // FrmSet
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(223, 237, 255);
            ClientSize = new Size(616, 373);
            Controls.Add(label1);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(label7);
            Controls.Add(T门诊挂号);
            Controls.Add(label58);
            Controls.Add(toolStrip1);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmSet";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "智能触屏自助机设置";
            Load += new EventHandler(FrmSet_Load);
            ((ISupportInitialize)(Tb字号)).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((ISupportInitialize)(Ts字号)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

    }
}
