/*
 * Shows a reconciliation request seeded from a caller-supplied hashtable, lets the user adjust the
 * amounts, count, insurance type, clearing category and refund option, and submits them. On load
 * each control is filled from a fixed key of the table. On 开始对账 the edited values are written back
 * under the same keys plus is_cont_refd_rcd, and the whole table goes to the shared HisInterfac
 * call with code "H7101". The returned record's settlement agency, result and description are then
 * shown in a message box. Because the table is edited in place, the caller sees the user's edits
 * after the form closes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using WeldeDor.EldeRex;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnHisInterface;

namespace ZnybIybSydeLiaSheng.MyFrm {
    public class Frm医保对账申请 : Form {
       private readonly Hashtable _hsValue;

        private Button B开始对账;
        private Button B返回;
        private Label label4;
        private Label label5;
        private Label label6;
        private MyDateTimePicker T对账开始日期;
        private Label label7;
        private MyTextNumBox T医疗费用总额;
        private MyTextNumBox T基金支付总额;
        private Label label8;
        private MyTextNumBox T定点机构结算笔数;
        private Label label10;
        private MyTextNumBox T个人账户支付金额;
        private Label label11;
        private MyDateTimePicker T对账结束日期;
        private Label label1;
        private ComboBox T医疗险种;
        private ComboBox T清算类别;
        private ComboBox comboBox1;
        private Label label2;
        private System.ComponentModel.IContainer components = null;

        #region 构造函数
        /// <summary>
        /// The table is kept and changed in place: clicking 开始对账 writes the edited values back into
        /// the caller's hashtable.
        /// </summary>
        public Frm医保对账申请(Hashtable hsValue) {
            _hsValue = hsValue;
            InitializeComponent();
        }
        #endregion

        #region 加载
        /// <summary>
        /// Wired to Load in InitializeComponent, so it runs after the constructor has stored the
        /// table. The key names read here must match the ones B开始对账_Click writes back.
        /// </summary>
        private void Frm本地医保对账申请_Load(object sender, EventArgs e) {
            T对账开始日期.Text = _hsValue["stmt_begndate"].ToStr();
            T对账结束日期.Text = _hsValue["stmt_enddate"].ToStr();
            T医疗险种.SetComboValue(_hsValue["insutype"].ToStr());
            T清算类别.SetComboValue(_hsValue["clr_type"].ToStr());
            T医疗费用总额.Text = _hsValue["medfee_sumamt"].ToStr();
            T个人账户支付金额.Text = _hsValue["acct_pay"].ToStr();
            T基金支付总额.Text = _hsValue["fund_pay_sumamt"].ToStr();
            T定点机构结算笔数.Text = _hsValue["fixmedins_setl_cnt"].ToStr();
            // Refund inclusion defaults to the first item, "0.不包含".
            comboBox1.Text = comboBox1.GetItemText(comboBox1.Items[0]);
        }
        #endregion

        #region 返回
        private void B返回_Click(object sender, EventArgs e) {
            Close();
        }
        #endregion

        #region 开始对账
        /// <summary>
        /// One interface instance is shared by every instance of this form.
        /// </summary>
        static readonly HisInterfac _hisInterfac = new HisInterfac();

        /// <summary>
        /// The dates are never read back, so the period sent is whatever the caller passed in; both
        /// pickers are disabled.
        /// </summary>
        private void B开始对账_Click(object sender, EventArgs e) {
            //开始对账
            _hsValue["medfee_sumamt"] = T医疗费用总额.Text;
            // Amounts and the count are stored as the boxes' raw text, for example "0.00", not
            // parsed to numbers.
            _hsValue["fund_pay_sumamt"] = T基金支付总额.Text;
            _hsValue["acct_pay"] = T个人账户支付金额.Text;
            _hsValue["fixmedins_setl_cnt"] = T定点机构结算笔数.Text;
            // Only the code before the dot is sent, e.g. "99970.本地职工医疗" gives "99970"; with no
            // selection the value is an empty string.
            _hsValue["insutype"] = T医疗险种.Text.Split('.')[0];
            _hsValue["clr_type"] = T清算类别.Text.Split('.')[0];
            // The Hashtable indexer adds a missing key, so this entry exists after the click even
            // if the caller's table lacked it.
            _hsValue["is_cont_refd_rcd"] = comboBox1.Text.Split('.')[0];
            // The write-backs above must come first, because the request is built from the table
            // passed here.
            var dt = _hisInterfac.GetYbH7101(_hsValue, "H7101");
            // A null result shows nothing; otherwise stmt_rslt "0" reads as balanced (平) and any
            // other value as 不平.
            if (dt != null) {
                SkqMess.Message(string.Format("【结算经办机构】：{0}\r\n【对账结果】：{1}\r\n【对账结果说明】：{2}", dt["setl_optins"], dt["stmt_rslt"].ToStrTrim() == "0" ? "平" : "不平", dt["stmt_rslt_dscr"]));
            }
        }
        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Minimum and maximum size are equal, so the window cannot be resized. With the title-bar
        /// control box turned off, 返回 is the button that closes it.
        /// </summary>
        private void InitializeComponent() {
            this.B开始对账 = new Button();
            this.B返回 = new Button();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.T对账开始日期 = new MyDateTimePicker();
            this.label7 = new Label();
            this.T医疗费用总额 = new MyTextNumBox();
            this.T基金支付总额 = new MyTextNumBox();
            this.label8 = new Label();
            this.T定点机构结算笔数 = new MyTextNumBox();
            this.label10 = new Label();
            this.T个人账户支付金额 = new MyTextNumBox();
            this.label11 = new Label();
            this.T对账结束日期 = new MyDateTimePicker();
            this.label1 = new Label();
            this.T医疗险种 = new ComboBox();
            this.T清算类别 = new ComboBox();
            this.comboBox1 = new ComboBox();
            this.label2 = new Label();
            this.SuspendLayout();
            // 
            // B开始对账
            // 
            this.B开始对账.AutoSize = true;
            this.B开始对账.Location = new Point(290, 170);
            this.B开始对账.Name = "B开始对账";
            this.B开始对账.Size = new Size(90, 27);
            this.B开始对账.TabIndex = 2;
            this.B开始对账.Text = "开始对账";
            this.B开始对账.UseVisualStyleBackColor = true;
            this.B开始对账.Click += new EventHandler(this.B开始对账_Click);
            // 
            // B返回
            // 
            this.B返回.AutoSize = true;
            this.B返回.Location = new Point(386, 170);
            this.B返回.Name = "B返回";
            this.B返回.Size = new Size(74, 27);
            this.B返回.TabIndex = 3;
            this.B返回.Text = "返回";
            this.B返回.UseVisualStyleBackColor = true;
            this.B返回.Click += new EventHandler(this.B返回_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(263, 53);
            this.label4.Name = "label4";
            this.label4.Size = new Size(53, 12);
            this.label4.TabIndex = 26;
            this.label4.Text = "清算类别";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(41, 53);
            this.label5.Name = "label5";
            this.label5.Size = new Size(53, 12);
            this.label5.TabIndex = 28;
            this.label5.Text = "医疗险种";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(17, 21);
            this.label6.Name = "label6";
            this.label6.Size = new Size(77, 12);
            this.label6.TabIndex = 30;
            this.label6.Text = "对账开始日期";
            // 
            // T对账开始日期
            // 
            this.T对账开始日期.CalendarFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T对账开始日期.CustomFormat = "yyyy-MM-dd";
            this.T对账开始日期.Enabled = false;
            this.T对账开始日期.Format = DateTimePickerFormat.Custom;
            this.T对账开始日期.Location = new Point(98, 18);
            this.T对账开始日期.Name = "T对账开始日期";
            this.T对账开始日期.ShowUpDown = true;
            this.T对账开始日期.Size = new Size(111, 21);
            this.T对账开始日期.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(17, 82);
            this.label7.Name = "label7";
            this.label7.Size = new Size(77, 12);
            this.label7.TabIndex = 31;
            this.label7.Text = "医疗费用总额";
            // 
            // T医疗费用总额
            // 
            this.T医疗费用总额.DecimalLength = 2;
            this.T医疗费用总额.ForeColor = Color.Black;
            this.T医疗费用总额.Location = new Point(98, 78);
            this.T医疗费用总额.Name = "T医疗费用总额";
            this.T医疗费用总额.Size = new Size(111, 21);
            this.T医疗费用总额.TabIndex = 0;
            this.T医疗费用总额.Text = "0.00";
            this.T医疗费用总额.Version = "1.3";
            // 
            // T基金支付总额
            // 
            this.T基金支付总额.DecimalLength = 2;
            this.T基金支付总额.ForeColor = Color.Black;
            this.T基金支付总额.Location = new Point(98, 107);
            this.T基金支付总额.Name = "T基金支付总额";
            this.T基金支付总额.Size = new Size(111, 21);
            this.T基金支付总额.TabIndex = 1;
            this.T基金支付总额.Text = "0.00";
            this.T基金支付总额.Version = "1.3";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(17, 111);
            this.label8.Name = "label8";
            this.label8.Size = new Size(77, 12);
            this.label8.TabIndex = 33;
            this.label8.Text = "基金支付总额";
            // 
            // T定点机构结算笔数
            // 
            this.T定点机构结算笔数.ForeColor = Color.Black;
            this.T定点机构结算笔数.Location = new Point(322, 107);
            this.T定点机构结算笔数.Name = "T定点机构结算笔数";
            this.T定点机构结算笔数.Size = new Size(138, 21);
            this.T定点机构结算笔数.TabIndex = 3;
            this.T定点机构结算笔数.Version = "1.3";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(215, 111);
            this.label10.Name = "label10";
            this.label10.Size = new Size(101, 12);
            this.label10.TabIndex = 37;
            this.label10.Text = "定点机构结算笔数";
            // 
            // T个人账户支付金额
            // 
            this.T个人账户支付金额.DecimalLength = 2;
            this.T个人账户支付金额.ForeColor = Color.Black;
            this.T个人账户支付金额.Location = new Point(322, 78);
            this.T个人账户支付金额.Name = "T个人账户支付金额";
            this.T个人账户支付金额.Size = new Size(138, 21);
            this.T个人账户支付金额.TabIndex = 4;
            this.T个人账户支付金额.Text = "0.00";
            this.T个人账户支付金额.Version = "1.3";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(215, 82);
            this.label11.Name = "label11";
            this.label11.Size = new Size(101, 12);
            this.label11.TabIndex = 39;
            this.label11.Text = "个人帐户支付金额";
            // 
            // T对账结束日期
            // 
            this.T对账结束日期.CalendarFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T对账结束日期.CustomFormat = "yyyy-MM-dd";
            this.T对账结束日期.Enabled = false;
            this.T对账结束日期.Format = DateTimePickerFormat.Custom;
            this.T对账结束日期.Location = new Point(322, 18);
            this.T对账结束日期.Name = "T对账结束日期";
            this.T对账结束日期.ShowUpDown = true;
            this.T对账结束日期.Size = new Size(138, 21);
            this.T对账结束日期.TabIndex = 32;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(239, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(77, 12);
            this.label1.TabIndex = 33;
            this.label1.Text = "对账结束日期";
            // 
            // T医疗险种
            // 
            this.T医疗险种.DropDownStyle = ComboBoxStyle.DropDownList;
            this.T医疗险种.FormattingEnabled = true;
            this.T医疗险种.Items.AddRange(new object[] {
            "1.职工",
            "2.机关",
            "3.居民",
            "4.离休"});
            this.T医疗险种.Location = new Point(98, 49);
            this.T医疗险种.Name = "T医疗险种";
            this.T医疗险种.Size = new Size(111, 20);
            this.T医疗险种.TabIndex = 41;
            // 
            // T清算类别
            // 
            this.T清算类别.DropDownStyle = ComboBoxStyle.DropDownList;
            this.T清算类别.FormattingEnabled = true;
            this.T清算类别.Items.AddRange(new object[] {
            "99970.本地职工医疗",
            "99982.本地职工生育",
            "99972.本地离休医疗",
            "99971.本地城乡居民",
            "YD01.异地清算"});
            this.T清算类别.Location = new Point(322, 49);
            this.T清算类别.Name = "T清算类别";
            this.T清算类别.Size = new Size(138, 20);
            this.T清算类别.TabIndex = 40;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "0.不包含",
            "1.包含"});
            this.comboBox1.Location = new Point(98, 136);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(111, 20);
            this.comboBox1.TabIndex = 43;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(17, 140);
            this.label2.Name = "label2";
            this.label2.Size = new Size(77, 12);
            this.label2.TabIndex = 42;
            this.label2.Text = "是否包含退费";
            // 
            // Frm医保对账申请
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(223, 237, 255);
            this.ClientSize = new Size(477, 209);
            this.ControlBox = false;
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.T医疗险种);
            this.Controls.Add(this.T医疗费用总额);
            this.Controls.Add(this.T基金支付总额);
            this.Controls.Add(this.T对账开始日期);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.T清算类别);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.T个人账户支付金额);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.T对账结束日期);
            this.Controls.Add(this.B开始对账);
            this.Controls.Add(this.T定点机构结算笔数);
            this.Controls.Add(this.B返回);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label10);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(493, 248);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(493, 248);
            this.Name = "Frm医保对账申请";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "本地医保对账申请";
            this.Load += new EventHandler(this.Frm本地医保对账申请_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
