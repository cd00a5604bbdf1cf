using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.MyControl;

namespace Almenix.MyForm
{
    partial class Frm业务4_住院费用结算
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm业务4_住院费用结算));
            groupBox1 = new GroupBox();
            myTextBox2 = new MyTextBox();
            label60 = new Label();
            T科室医生 = new MyTextBox();
            label42 = new Label();
            T身份证号 = new MyTextBox();
            myTextNumBox3 = new MyTextNumBox();
            myTextNumBox4 = new MyTextNumBox();
            myTextNumBox2 = new MyTextNumBox();
            myTextNumBox1 = new MyTextNumBox();
            T人员编号 = new MyTextBox();
            C结算方式 = new ComboBox();
            T医疗费用 = new MyTextNumBox();
            C个人账户 = new ComboBox();
            T发票号 = new MyTextBox();
            C中途结算 = new ComboBox();
            C险种类型 = new ComboBox();
            T住院号 = new MyTextBox();
            T病人姓名 = new MyTextBox();
            label49 = new Label();
            label23 = new Label();
            label21 = new Label();
            label50 = new Label();
            label20 = new Label();
            label15 = new Label();
            label4 = new Label();
            label1 = new Label();
            label9 = new Label();
            label11 = new Label();
            label7 = new Label();
            label8 = new Label();
            label6 = new Label();
            label5 = new Label();
            groupBox2 = new GroupBox();
            Thifdm_pay = new MyTextBox();
            TmedIns_wallet_balance = new MyTextBox();
            label61 = new Label();
            TmedIns_wallet_pay = new MyTextBox();
            label62 = new Label();
            T医院等级 = new MyTextBox();
            T机构编码 = new MyTextBox();
            label58 = new Label();
            T机构名称 = new MyTextBox();
            T参保单位 = new MyTextBox();
            T参保地 = new MyTextBox();
            Tbrdy = new MyTextBox();
            label53 = new Label();
            Tnaty = new MyTextBox();
            Tcommercial_renflag = new MyTextBox();
            Tcommercial_reimamt = new MyTextBox();
            label48 = new Label();
            label40 = new Label();
            label34 = new Label();
            label3 = new Label();
            label43 = new Label();
            label44 = new Label();
            label45 = new Label();
            label46 = new Label();
            label47 = new Label();
            T报销金额 = new MyTextBox();
            Thifob_pay = new MyTextBox();
            Tbalc = new MyTextBox();
            Tfund_pay_sumamt = new MyTextBox();
            Tpreselfpay_amt = new MyTextBox();
            Tpool_prop_selfpay = new MyTextBox();
            Tclr_optins = new MyTextBox();
            Tclr_way = new MyTextBox();
            Tclr_type = new MyTextBox();
            Tmdtrt_cert_type = new MyTextBox();
            Tmed_type = new MyTextBox();
            Tcvlserv_flag = new MyTextBox();
            Tsetl_time = new MyTextBox();
            Tinsutype = new MyTextBox();
            Tpsn_type = new MyTextBox();
            Tage = new MyTextBox();
            Tgend = new MyTextBox();
            Tpsn_name = new MyTextBox();
            Tmdtrt_id = new MyTextBox();
            Tsetl_id = new MyTextBox();
            Thosp_part_amt = new MyTextBox();
            Thifmi_pay = new MyTextBox();
            Tpsn_cash_pay = new MyTextBox();
            Tacct_mulaid_pay = new MyTextBox();
            Tacct_pay = new MyTextBox();
            Tpsn_part_amt = new MyTextBox();
            Tmedins_setl_id = new MyTextBox();
            Toth_pay = new MyTextBox();
            Thifes_pay = new MyTextBox();
            Tcvlserv_pay = new MyTextBox();
            Tinscp_scp_amt = new MyTextBox();
            Toverlmt_selfpay = new MyTextBox();
            Thifp_pay = new MyTextBox();
            Tmaf_pay = new MyTextBox();
            Tact_pay_dedc = new MyTextBox();
            Tfulamt_ownpay_amt = new MyTextBox();
            Tmedfee_sumamt = new MyTextBox();
            label51 = new Label();
            label41 = new Label();
            label57 = new Label();
            label54 = new Label();
            label52 = new Label();
            label39 = new Label();
            label30 = new Label();
            label2 = new Label();
            label36 = new Label();
            label35 = new Label();
            label14 = new Label();
            label22 = new Label();
            label17 = new Label();
            myC1FlexGrid1 = new MyC1FlexGrid();
            label28 = new Label();
            label55 = new Label();
            label12 = new Label();
            label24 = new Label();
            label19 = new Label();
            label32 = new Label();
            label16 = new Label();
            label38 = new Label();
            label29 = new Label();
            label63 = new Label();
            label59 = new Label();
            label56 = new Label();
            label31 = new Label();
            label33 = new Label();
            label27 = new Label();
            label18 = new Label();
            label13 = new Label();
            label26 = new Label();
            label37 = new Label();
            label25 = new Label();
            label10 = new Label();
            toolStrip1 = new ToolStrip();
            B正式结算 = new ToolStripButton();
            B预结算 = new ToolStripButton();
            B一码付 = new ToolStripSplitButton();
            B打印结算单 = new ToolStripButton();
            B返回 = new ToolStripButton();
            B商保正式结算 = new ToolStripButton();
            B商保预结算 = new ToolStripButton();
            B商保打印 = new ToolStripButton();
            B商保结算撤销 = new ToolStripButton();
            splitContainer1 = new SplitContainer();
            C就医凭证 = new MyComboBox();
            label64 = new Label();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid1).BeginInit();
            toolStrip1.SuspendLayout();
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            SuspendLayout();
            // groupBox1
            groupBox1.BackColor = Color.Transparent;
            groupBox1.Controls.Add(C就医凭证);
            groupBox1.Controls.Add(label64);
            groupBox1.Controls.Add(myTextBox2);
            groupBox1.Controls.Add(label60);
            groupBox1.Controls.Add(T科室医生);
            groupBox1.Controls.Add(label42);
            groupBox1.Controls.Add(T身份证号);
            groupBox1.Controls.Add(myTextNumBox3);
            groupBox1.Controls.Add(myTextNumBox4);
            groupBox1.Controls.Add(myTextNumBox2);
            groupBox1.Controls.Add(myTextNumBox1);
            groupBox1.Controls.Add(T人员编号);
            groupBox1.Controls.Add(C结算方式);
            groupBox1.Controls.Add(T医疗费用);
            groupBox1.Controls.Add(C个人账户);
            groupBox1.Controls.Add(T发票号);
            groupBox1.Controls.Add(C中途结算);
            groupBox1.Controls.Add(C险种类型);
            groupBox1.Controls.Add(T住院号);
            groupBox1.Controls.Add(T病人姓名);
            groupBox1.Controls.Add(label49);
            groupBox1.Controls.Add(label23);
            groupBox1.Controls.Add(label21);
            groupBox1.Controls.Add(label50);
            groupBox1.Controls.Add(label20);
            groupBox1.Controls.Add(label15);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label5);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(5, 5);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(297, 418);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "基本信息";
            // myTextBox2
            myTextBox2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            myTextBox2.Location = new Point(76, 105);
            myTextBox2.Name = "myTextBox2";
            myTextBox2.ReadOnly = true;
            myTextBox2.Size = new Size(213, 23);
            myTextBox2.TabIndex = 155;
            // label60
            label60.AutoSize = true;
            label60.BackColor = Color.Transparent;
            label60.Location = new Point(16, 108);
            label60.Name = "label60";
            label60.Size = new Size(56, 17);
            label60.TabIndex = 156;
            label60.Text = "入院诊断";
            // T科室医生
            T科室医生.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            T科室医生.Location = new Point(76, 78);
            T科室医生.Name = "T科室医生";
            T科室医生.ReadOnly = true;
            T科室医生.Size = new Size(213, 23);
            T科室医生.TabIndex = 153;
            // label42
            label42.AutoSize = true;
            label42.BackColor = Color.Transparent;
            label42.Location = new Point(16, 81);
            label42.Name = "label42";
            label42.Size = new Size(56, 17);
            label42.TabIndex = 154;
            label42.Text = "科室医生";
            // T身份证号
            T身份证号.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            T身份证号.Location = new Point(76, 159);
            T身份证号.Name = "T身份证号";
            T身份证号.ReadOnly = true;
            T身份证号.Size = new Size(213, 23);
            T身份证号.TabIndex = 151;
            // myTextNumBox3
            myTextNumBox3.DecimalLength = 2;
            myTextNumBox3.ForeColor = Color.Black;
            myTextNumBox3.Location = new Point(228, 383);
            myTextNumBox3.Name = "myTextNumBox3";
            myTextNumBox3.Size = new Size(61, 23);
            myTextNumBox3.TabIndex = 14;
            myTextNumBox3.Text = "0.00";
            myTextNumBox3.Version = "1.3";
            // myTextNumBox4
            myTextNumBox4.DecimalLength = 2;
            myTextNumBox4.ForeColor = Color.Black;
            myTextNumBox4.Location = new Point(76, 383);
            myTextNumBox4.Name = "myTextNumBox4";
            myTextNumBox4.Size = new Size(61, 23);
            myTextNumBox4.TabIndex = 13;
            myTextNumBox4.Text = "0.00";
            myTextNumBox4.Version = "1.3";
            // myTextNumBox2
            myTextNumBox2.DecimalLength = 2;
            myTextNumBox2.ForeColor = Color.Black;
            myTextNumBox2.Location = new Point(228, 356);
            myTextNumBox2.Name = "myTextNumBox2";
            myTextNumBox2.Size = new Size(61, 23);
            myTextNumBox2.TabIndex = 12;
            myTextNumBox2.Text = "0.00";
            myTextNumBox2.Version = "1.3";
            // myTextNumBox1
            myTextNumBox1.DecimalLength = 2;
            myTextNumBox1.ForeColor = Color.Black;
            myTextNumBox1.Location = new Point(76, 356);
            myTextNumBox1.Name = "myTextNumBox1";
            myTextNumBox1.Size = new Size(61, 23);
            myTextNumBox1.TabIndex = 11;
            myTextNumBox1.Text = "0.00";
            myTextNumBox1.Version = "1.3";
            // T人员编号
            T人员编号.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            T人员编号.Location = new Point(76, 132);
            T人员编号.Name = "T人员编号";
            T人员编号.ReadOnly = true;
            T人员编号.Size = new Size(213, 23);
            T人员编号.TabIndex = 2;
            // C结算方式
            C结算方式.DropDownStyle = ComboBoxStyle.DropDownList;
            C结算方式.FormattingEnabled = true;
            C结算方式.Location = new Point(76, 242);
            C结算方式.Name = "C结算方式";
            C结算方式.Size = new Size(213, 25);
            C结算方式.TabIndex = 6;
            // T医疗费用
            T医疗费用.DecimalLength = 2;
            T医疗费用.ForeColor = Color.Black;
            T医疗费用.Location = new Point(228, 329);
            T医疗费用.Name = "T医疗费用";
            T医疗费用.Size = new Size(61, 23);
            T医疗费用.TabIndex = 10;
            T医疗费用.Text = "0.00";
            T医疗费用.Version = "1.3";
            // C个人账户
            C个人账户.DropDownStyle = ComboBoxStyle.DropDownList;
            C个人账户.FormattingEnabled = true;
            C个人账户.Items.AddRange(new object[] { "0.不使用", "1.使用" });
            C个人账户.Location = new Point(76, 271);
            C个人账户.Name = "C个人账户";
            C个人账户.Size = new Size(213, 25);
            C个人账户.TabIndex = 7;
            // T发票号
            T发票号.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            T发票号.Location = new Point(76, 329);
            T发票号.Name = "T发票号";
            T发票号.Size = new Size(61, 23);
            T发票号.TabIndex = 9;
            // C中途结算
            C中途结算.DropDownStyle = ComboBoxStyle.DropDownList;
            C中途结算.FormattingEnabled = true;
            C中途结算.Items.AddRange(new object[] { "0.不使用", "1.使用" });
            C中途结算.Location = new Point(76, 300);
            C中途结算.Name = "C中途结算";
            C中途结算.Size = new Size(213, 25);
            C中途结算.TabIndex = 8;
            // C险种类型
            C险种类型.DropDownStyle = ComboBoxStyle.DropDownList;
            C险种类型.Enabled = false;
            C险种类型.FormattingEnabled = true;
            C险种类型.Location = new Point(76, 213);
            C险种类型.Name = "C险种类型";
            C险种类型.Size = new Size(213, 25);
            C险种类型.TabIndex = 5;
            // T住院号
            T住院号.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            T住院号.Location = new Point(76, 51);
            T住院号.Name = "T住院号";
            T住院号.ReadOnly = true;
            T住院号.Size = new Size(213, 23);
            T住院号.TabIndex = 1;
            // T病人姓名
            T病人姓名.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            T病人姓名.Location = new Point(76, 24);
            T病人姓名.Name = "T病人姓名";
            T病人姓名.ReadOnly = true;
            T病人姓名.Size = new Size(213, 23);
            T病人姓名.TabIndex = 0;
            // label49
            label49.AutoSize = true;
            label49.BackColor = Color.Transparent;
            label49.Location = new Point(145, 386);
            label49.Name = "label49";
            label49.Size = new Size(80, 17);
            label49.TabIndex = 149;
            label49.Text = "符合政策金额";
            // label23
            label23.AutoSize = true;
            label23.BackColor = Color.Transparent;
            label23.Location = new Point(145, 359);
            label23.Name = "label23";
            label23.Size = new Size(80, 17);
            label23.TabIndex = 145;
            label23.Text = "先行自付金额";
            // label21
            label21.AutoSize = true;
            label21.BackColor = Color.Transparent;
            label21.Location = new Point(16, 162);
            label21.Name = "label21";
            label21.Size = new Size(56, 17);
            label21.TabIndex = 152;
            label21.Text = "身份证号";
            // label50
            label50.AutoSize = true;
            label50.BackColor = Color.Transparent;
            label50.Location = new Point(4, 386);
            label50.Name = "label50";
            label50.Size = new Size(68, 17);
            label50.TabIndex = 147;
            label50.Text = "超限价金额";
            // label20
            label20.AutoSize = true;
            label20.BackColor = Color.Transparent;
            label20.Location = new Point(4, 359);
            label20.Name = "label20";
            label20.Size = new Size(68, 17);
            label20.TabIndex = 143;
            label20.Text = "全自费金额";
            // label15
            label15.AutoSize = true;
            label15.BackColor = Color.Transparent;
            label15.Location = new Point(16, 135);
            label15.Name = "label15";
            label15.Size = new Size(56, 17);
            label15.TabIndex = 137;
            label15.Text = "人员编号";
            // label4
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Location = new Point(16, 246);
            label4.Name = "label4";
            label4.Size = new Size(56, 17);
            label4.TabIndex = 135;
            label4.Text = "结算方式";
            // label1
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(16, 275);
            label1.Name = "label1";
            label1.Size = new Size(56, 17);
            label1.TabIndex = 133;
            label1.Text = "个人账户";
            // label9
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Location = new Point(16, 332);
            label9.Name = "label9";
            label9.Size = new Size(52, 17);
            label9.TabIndex = 105;
            label9.Text = "发 票 号";
            // label11
            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.Location = new Point(16, 304);
            label11.Name = "label11";
            label11.Size = new Size(56, 17);
            label11.TabIndex = 131;
            label11.Text = "中途结算";
            // label7
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Location = new Point(157, 332);
            label7.Name = "label7";
            label7.Size = new Size(68, 17);
            label7.TabIndex = 127;
            label7.Text = "医疗总费用";
            // label8
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Location = new Point(16, 217);
            label8.Name = "label8";
            label8.Size = new Size(56, 17);
            label8.TabIndex = 129;
            label8.Text = "险种类型";
            // label6
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Location = new Point(16, 54);
            label6.Name = "label6";
            label6.Size = new Size(52, 17);
            label6.TabIndex = 125;
            label6.Text = "住 院 号";
            // label5
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Location = new Point(16, 27);
            label5.Name = "label5";
            label5.Size = new Size(56, 17);
            label5.TabIndex = 123;
            label5.Text = "患者姓名";
            // groupBox2
            groupBox2.BackColor = Color.Transparent;
            groupBox2.Controls.Add(Thifdm_pay);
            groupBox2.Controls.Add(TmedIns_wallet_balance);
            groupBox2.Controls.Add(label61);
            groupBox2.Controls.Add(TmedIns_wallet_pay);
            groupBox2.Controls.Add(label62);
            groupBox2.Controls.Add(T医院等级);
            groupBox2.Controls.Add(T机构编码);
            groupBox2.Controls.Add(label58);
            groupBox2.Controls.Add(T机构名称);
            groupBox2.Controls.Add(T参保单位);
            groupBox2.Controls.Add(T参保地);
            groupBox2.Controls.Add(Tbrdy);
            groupBox2.Controls.Add(label53);
            groupBox2.Controls.Add(Tnaty);
            groupBox2.Controls.Add(Tcommercial_renflag);
            groupBox2.Controls.Add(Tcommercial_reimamt);
            groupBox2.Controls.Add(label48);
            groupBox2.Controls.Add(label40);
            groupBox2.Controls.Add(label34);
            groupBox2.Controls.Add(label3);
            groupBox2.Controls.Add(label43);
            groupBox2.Controls.Add(label44);
            groupBox2.Controls.Add(label45);
            groupBox2.Controls.Add(label46);
            groupBox2.Controls.Add(label47);
            groupBox2.Controls.Add(T报销金额);
            groupBox2.Controls.Add(Thifob_pay);
            groupBox2.Controls.Add(Tbalc);
            groupBox2.Controls.Add(Tfund_pay_sumamt);
            groupBox2.Controls.Add(Tpreselfpay_amt);
            groupBox2.Controls.Add(Tpool_prop_selfpay);
            groupBox2.Controls.Add(Tclr_optins);
            groupBox2.Controls.Add(Tclr_way);
            groupBox2.Controls.Add(Tclr_type);
            groupBox2.Controls.Add(Tmdtrt_cert_type);
            groupBox2.Controls.Add(Tmed_type);
            groupBox2.Controls.Add(Tcvlserv_flag);
            groupBox2.Controls.Add(Tsetl_time);
            groupBox2.Controls.Add(Tinsutype);
            groupBox2.Controls.Add(Tpsn_type);
            groupBox2.Controls.Add(Tage);
            groupBox2.Controls.Add(Tgend);
            groupBox2.Controls.Add(Tpsn_name);
            groupBox2.Controls.Add(Tmdtrt_id);
            groupBox2.Controls.Add(Tsetl_id);
            groupBox2.Controls.Add(Thosp_part_amt);
            groupBox2.Controls.Add(Thifmi_pay);
            groupBox2.Controls.Add(Tpsn_cash_pay);
            groupBox2.Controls.Add(Tacct_mulaid_pay);
            groupBox2.Controls.Add(Tacct_pay);
            groupBox2.Controls.Add(Tpsn_part_amt);
            groupBox2.Controls.Add(Tmedins_setl_id);
            groupBox2.Controls.Add(Toth_pay);
            groupBox2.Controls.Add(Thifes_pay);
            groupBox2.Controls.Add(Tcvlserv_pay);
            groupBox2.Controls.Add(Tinscp_scp_amt);
            groupBox2.Controls.Add(Toverlmt_selfpay);
            groupBox2.Controls.Add(Thifp_pay);
            groupBox2.Controls.Add(Tmaf_pay);
            groupBox2.Controls.Add(Tact_pay_dedc);
            groupBox2.Controls.Add(Tfulamt_ownpay_amt);
            groupBox2.Controls.Add(Tmedfee_sumamt);
            groupBox2.Controls.Add(label51);
            groupBox2.Controls.Add(label41);
            groupBox2.Controls.Add(label57);
            groupBox2.Controls.Add(label54);
            groupBox2.Controls.Add(label52);
            groupBox2.Controls.Add(label39);
            groupBox2.Controls.Add(label30);
            groupBox2.Controls.Add(label2);
            groupBox2.Controls.Add(label36);
            groupBox2.Controls.Add(label35);
            groupBox2.Controls.Add(label14);
            groupBox2.Controls.Add(label22);
            groupBox2.Controls.Add(label17);
            groupBox2.Controls.Add(myC1FlexGrid1);
            groupBox2.Controls.Add(label28);
            groupBox2.Controls.Add(label55);
            groupBox2.Controls.Add(label12);
            groupBox2.Controls.Add(label24);
            groupBox2.Controls.Add(label19);
            groupBox2.Controls.Add(label32);
            groupBox2.Controls.Add(label16);
            groupBox2.Controls.Add(label38);
            groupBox2.Controls.Add(label29);
            groupBox2.Controls.Add(label63);
            groupBox2.Controls.Add(label59);
            groupBox2.Controls.Add(label56);
            groupBox2.Controls.Add(label31);
            groupBox2.Controls.Add(label33);
            groupBox2.Controls.Add(label27);
            groupBox2.Controls.Add(label18);
            groupBox2.Controls.Add(label13);
            groupBox2.Controls.Add(label26);
            groupBox2.Controls.Add(label37);
            groupBox2.Controls.Add(label25);
            groupBox2.Controls.Add(label10);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Location = new Point(5, 5);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new Padding(6);
            groupBox2.Size = new Size(643, 418);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "结算信息";
            // Thifdm_pay
            Thifdm_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Thifdm_pay.Location = new Point(86, 307);
            Thifdm_pay.Name = "Thifdm_pay";
            Thifdm_pay.ReadOnly = true;
            Thifdm_pay.Size = new Size(74, 23);
            Thifdm_pay.TabIndex = 192;
            Thifdm_pay.TextAlign = HorizontalAlignment.Right;
            // TmedIns_wallet_balance
            TmedIns_wallet_balance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            TmedIns_wallet_balance.Location = new Point(402, 307);
            TmedIns_wallet_balance.Name = "TmedIns_wallet_balance";
            TmedIns_wallet_balance.ReadOnly = true;
            TmedIns_wallet_balance.Size = new Size(74, 23);
            TmedIns_wallet_balance.TabIndex = 190;
            TmedIns_wallet_balance.TextAlign = HorizontalAlignment.Right;
            // label61
            label61.AutoSize = true;
            label61.BackColor = Color.Transparent;
            label61.Location = new Point(344, 310);
            label61.Name = "label61";
            label61.Size = new Size(56, 17);
            label61.TabIndex = 191;
            label61.Text = "钱包余额";
            // TmedIns_wallet_pay
            TmedIns_wallet_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            TmedIns_wallet_pay.Location = new Point(244, 307);
            TmedIns_wallet_pay.Name = "TmedIns_wallet_pay";
            TmedIns_wallet_pay.ReadOnly = true;
            TmedIns_wallet_pay.Size = new Size(74, 23);
            TmedIns_wallet_pay.TabIndex = 188;
            TmedIns_wallet_pay.TextAlign = HorizontalAlignment.Right;
            // label62
            label62.AutoSize = true;
            label62.BackColor = Color.Transparent;
            label62.Location = new Point(162, 310);
            label62.Name = "label62";
            label62.Size = new Size(80, 17);
            label62.TabIndex = 189;
            label62.Text = "钱包支付金额";
            // T医院等级
            T医院等级.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            T医院等级.Location = new Point(86, 72);
            T医院等级.Name = "T医院等级";
            T医院等级.ReadOnly = true;
            T医院等级.Size = new Size(74, 23);
            T医院等级.TabIndex = 186;
            // T机构编码
            T机构编码.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            T机构编码.Location = new Point(402, 46);
            T机构编码.Name = "T机构编码";
            T机构编码.ReadOnly = true;
            T机构编码.Size = new Size(74, 23);
            T机构编码.TabIndex = 184;
            // label58
            label58.AutoSize = true;
            label58.BackColor = Color.Transparent;
            label58.Location = new Point(502, 49);
            label58.Name = "label58";
            label58.Size = new Size(56, 17);
            label58.TabIndex = 183;
            label58.Text = "机构名称";
            // T机构名称
            T机构名称.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            T机构名称.Location = new Point(559, 46);
            T机构名称.Name = "T机构名称";
            T机构名称.ReadOnly = true;
            T机构名称.Size = new Size(74, 23);
            T机构名称.TabIndex = 182;
            // T参保单位
            T参保单位.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            T参保单位.Location = new Point(86, 46);
            T参保单位.Name = "T参保单位";
            T参保单位.ReadOnly = true;
            T参保单位.Size = new Size(230, 23);
            T参保单位.TabIndex = 180;
            // T参保地
            T参保地.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            T参保地.Location = new Point(244, 72);
            T参保地.Name = "T参保地";
            T参保地.ReadOnly = true;
            T参保地.Size = new Size(74, 23);
            T参保地.TabIndex = 178;
            // Tbrdy
            Tbrdy.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tbrdy.Location = new Point(402, 20);
            Tbrdy.Name = "Tbrdy";
            Tbrdy.ReadOnly = true;
            Tbrdy.Size = new Size(74, 23);
            Tbrdy.TabIndex = 176;
            // label53
            label53.AutoSize = true;
            label53.BackColor = Color.Transparent;
            label53.Location = new Point(526, 23);
            label53.Name = "label53";
            label53.Size = new Size(32, 17);
            label53.TabIndex = 175;
            label53.Text = "民族";
            // Tnaty
            Tnaty.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tnaty.Location = new Point(559, 20);
            Tnaty.Name = "Tnaty";
            Tnaty.ReadOnly = true;
            Tnaty.Size = new Size(74, 23);
            Tnaty.TabIndex = 174;
            // Tcommercial_renflag
            Tcommercial_renflag.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tcommercial_renflag.Location = new Point(348, 343);
            Tcommercial_renflag.Name = "Tcommercial_renflag";
            Tcommercial_renflag.ReadOnly = true;
            Tcommercial_renflag.Size = new Size(74, 23);
            Tcommercial_renflag.TabIndex = 170;
            Tcommercial_renflag.Visible = false;
            // Tcommercial_reimamt
            Tcommercial_reimamt.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tcommercial_reimamt.Location = new Point(192, 343);
            Tcommercial_reimamt.Name = "Tcommercial_reimamt";
            Tcommercial_reimamt.ReadOnly = true;
            Tcommercial_reimamt.Size = new Size(74, 23);
            Tcommercial_reimamt.TabIndex = 169;
            Tcommercial_reimamt.Visible = false;
            // label48
            label48.AutoSize = true;
            label48.BackColor = Color.Transparent;
            label48.Location = new Point(502, 283);
            label48.Name = "label48";
            label48.Size = new Size(56, 17);
            label48.TabIndex = 168;
            label48.Text = "报销金额";
            // label40
            label40.AutoSize = true;
            label40.BackColor = Color.Transparent;
            label40.Location = new Point(502, 127);
            label40.Name = "label40";
            label40.Size = new Size(56, 17);
            label40.TabIndex = 151;
            label40.Text = "清算类别";
            // label34
            label34.AutoSize = true;
            label34.BackColor = Color.Transparent;
            label34.Location = new Point(502, 101);
            label34.Name = "label34";
            label34.Size = new Size(56, 17);
            label34.TabIndex = 143;
            label34.Text = "结算时间";
            // label3
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Location = new Point(502, 75);
            label3.Name = "label3";
            label3.Size = new Size(56, 17);
            label3.TabIndex = 131;
            label3.Text = "结算ＩＤ";
            // label43
            label43.AutoSize = true;
            label43.BackColor = Color.Transparent;
            label43.Location = new Point(478, 205);
            label43.Name = "label43";
            label43.Size = new Size(80, 17);
            label43.TabIndex = 165;
            label43.Text = "职工大额补助";
            // label44
            label44.AutoSize = true;
            label44.BackColor = Color.Transparent;
            label44.Location = new Point(502, 257);
            label44.Name = "label44";
            label44.Size = new Size(56, 17);
            label44.TabIndex = 164;
            label44.Text = "账户余额";
            // label45
            label45.AutoSize = true;
            label45.BackColor = Color.Transparent;
            label45.Location = new Point(478, 231);
            label45.Name = "label45";
            label45.Size = new Size(80, 17);
            label45.TabIndex = 163;
            label45.Text = "基金支付总额";
            // label46
            label46.AutoSize = true;
            label46.BackColor = Color.Transparent;
            label46.Location = new Point(478, 153);
            label46.Name = "label46";
            label46.Size = new Size(80, 17);
            label46.TabIndex = 162;
            label46.Text = "先行自付金额";
            // label47
            label47.AutoSize = true;
            label47.BackColor = Color.Transparent;
            label47.Location = new Point(478, 179);
            label47.Name = "label47";
            label47.Size = new Size(80, 17);
            label47.TabIndex = 161;
            label47.Text = "基本统筹比例";
            // T报销金额
            T报销金额.BackColor = Color.FromArgb(255, 224, 192);
            T报销金额.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            T报销金额.Location = new Point(559, 280);
            T报销金额.Name = "T报销金额";
            T报销金额.ReadOnly = true;
            T报销金额.Size = new Size(74, 23);
            T报销金额.TabIndex = 36;
            // Thifob_pay
            Thifob_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Thifob_pay.Location = new Point(559, 202);
            Thifob_pay.Name = "Thifob_pay";
            Thifob_pay.ReadOnly = true;
            Thifob_pay.Size = new Size(74, 23);
            Thifob_pay.TabIndex = 24;
            // Tbalc
            Tbalc.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tbalc.Location = new Point(559, 254);
            Tbalc.Name = "Tbalc";
            Tbalc.ReadOnly = true;
            Tbalc.Size = new Size(74, 23);
            Tbalc.TabIndex = 32;
            // Tfund_pay_sumamt
            Tfund_pay_sumamt.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tfund_pay_sumamt.Location = new Point(559, 228);
            Tfund_pay_sumamt.Name = "Tfund_pay_sumamt";
            Tfund_pay_sumamt.ReadOnly = true;
            Tfund_pay_sumamt.Size = new Size(74, 23);
            Tfund_pay_sumamt.TabIndex = 28;
            // Tpreselfpay_amt
            Tpreselfpay_amt.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tpreselfpay_amt.Location = new Point(559, 150);
            Tpreselfpay_amt.Name = "Tpreselfpay_amt";
            Tpreselfpay_amt.ReadOnly = true;
            Tpreselfpay_amt.Size = new Size(74, 23);
            Tpreselfpay_amt.TabIndex = 16;
            // Tpool_prop_selfpay
            Tpool_prop_selfpay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tpool_prop_selfpay.Location = new Point(559, 176);
            Tpool_prop_selfpay.Name = "Tpool_prop_selfpay";
            Tpool_prop_selfpay.ReadOnly = true;
            Tpool_prop_selfpay.Size = new Size(74, 23);
            Tpool_prop_selfpay.TabIndex = 20;
            // Tclr_optins
            Tclr_optins.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tclr_optins.Location = new Point(402, 280);
            Tclr_optins.Name = "Tclr_optins";
            Tclr_optins.ReadOnly = true;
            Tclr_optins.Size = new Size(74, 23);
            Tclr_optins.TabIndex = 35;
            // Tclr_way
            Tclr_way.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tclr_way.Location = new Point(402, 124);
            Tclr_way.Name = "Tclr_way";
            Tclr_way.ReadOnly = true;
            Tclr_way.Size = new Size(74, 23);
            Tclr_way.TabIndex = 11;
            // Tclr_type
            Tclr_type.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tclr_type.Location = new Point(559, 124);
            Tclr_type.Name = "Tclr_type";
            Tclr_type.ReadOnly = true;
            Tclr_type.Size = new Size(74, 23);
            Tclr_type.TabIndex = 12;
            // Tmdtrt_cert_type
            Tmdtrt_cert_type.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tmdtrt_cert_type.Location = new Point(86, 124);
            Tmdtrt_cert_type.Name = "Tmdtrt_cert_type";
            Tmdtrt_cert_type.ReadOnly = true;
            Tmdtrt_cert_type.Size = new Size(74, 23);
            Tmdtrt_cert_type.TabIndex = 9;
            // Tmed_type
            Tmed_type.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tmed_type.Location = new Point(244, 124);
            Tmed_type.Name = "Tmed_type";
            Tmed_type.ReadOnly = true;
            Tmed_type.Size = new Size(74, 23);
            Tmed_type.TabIndex = 10;
            // Tcvlserv_flag
            Tcvlserv_flag.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tcvlserv_flag.Location = new Point(402, 98);
            Tcvlserv_flag.Name = "Tcvlserv_flag";
            Tcvlserv_flag.ReadOnly = true;
            Tcvlserv_flag.Size = new Size(74, 23);
            Tcvlserv_flag.TabIndex = 7;
            // Tsetl_time
            Tsetl_time.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tsetl_time.Location = new Point(559, 98);
            Tsetl_time.Name = "Tsetl_time";
            Tsetl_time.ReadOnly = true;
            Tsetl_time.Size = new Size(74, 23);
            Tsetl_time.TabIndex = 8;
            // Tinsutype
            Tinsutype.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tinsutype.Location = new Point(86, 98);
            Tinsutype.Name = "Tinsutype";
            Tinsutype.ReadOnly = true;
            Tinsutype.Size = new Size(74, 23);
            Tinsutype.TabIndex = 5;
            // Tpsn_type
            Tpsn_type.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tpsn_type.Location = new Point(244, 98);
            Tpsn_type.Name = "Tpsn_type";
            Tpsn_type.ReadOnly = true;
            Tpsn_type.Size = new Size(74, 23);
            Tpsn_type.TabIndex = 6;
            // Tage
            Tage.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tage.Location = new Point(240, 20);
            Tage.Name = "Tage";
            Tage.ReadOnly = true;
            Tage.Size = new Size(74, 23);
            Tage.TabIndex = 2;
            // Tgend
            Tgend.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tgend.Location = new Point(162, 20);
            Tgend.Name = "Tgend";
            Tgend.ReadOnly = true;
            Tgend.Size = new Size(74, 23);
            Tgend.TabIndex = 1;
            // Tpsn_name
            Tpsn_name.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tpsn_name.Location = new Point(86, 20);
            Tpsn_name.Name = "Tpsn_name";
            Tpsn_name.ReadOnly = true;
            Tpsn_name.Size = new Size(74, 23);
            Tpsn_name.TabIndex = 0;
            // Tmdtrt_id
            Tmdtrt_id.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tmdtrt_id.Location = new Point(402, 72);
            Tmdtrt_id.Name = "Tmdtrt_id";
            Tmdtrt_id.ReadOnly = true;
            Tmdtrt_id.Size = new Size(74, 23);
            Tmdtrt_id.TabIndex = 3;
            // Tsetl_id
            Tsetl_id.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tsetl_id.Location = new Point(559, 72);
            Tsetl_id.Name = "Tsetl_id";
            Tsetl_id.ReadOnly = true;
            Tsetl_id.Size = new Size(74, 23);
            Tsetl_id.TabIndex = 4;
            // Thosp_part_amt
            Thosp_part_amt.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Thosp_part_amt.Location = new Point(244, 228);
            Thosp_part_amt.Name = "Thosp_part_amt";
            Thosp_part_amt.ReadOnly = true;
            Thosp_part_amt.Size = new Size(74, 23);
            Thosp_part_amt.TabIndex = 26;
            // Thifmi_pay
            Thifmi_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Thifmi_pay.Location = new Point(402, 202);
            Thifmi_pay.Name = "Thifmi_pay";
            Thifmi_pay.ReadOnly = true;
            Thifmi_pay.Size = new Size(74, 23);
            Thifmi_pay.TabIndex = 23;
            // Tpsn_cash_pay
            Tpsn_cash_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tpsn_cash_pay.Location = new Point(402, 254);
            Tpsn_cash_pay.Name = "Tpsn_cash_pay";
            Tpsn_cash_pay.ReadOnly = true;
            Tpsn_cash_pay.Size = new Size(74, 23);
            Tpsn_cash_pay.TabIndex = 31;
            // Tacct_mulaid_pay
            Tacct_mulaid_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tacct_mulaid_pay.Location = new Point(86, 280);
            Tacct_mulaid_pay.Name = "Tacct_mulaid_pay";
            Tacct_mulaid_pay.ReadOnly = true;
            Tacct_mulaid_pay.Size = new Size(74, 23);
            Tacct_mulaid_pay.TabIndex = 33;
            // Tacct_pay
            Tacct_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tacct_pay.Location = new Point(244, 254);
            Tacct_pay.Name = "Tacct_pay";
            Tacct_pay.ReadOnly = true;
            Tacct_pay.Size = new Size(74, 23);
            Tacct_pay.TabIndex = 30;
            // Tpsn_part_amt
            Tpsn_part_amt.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tpsn_part_amt.Location = new Point(86, 254);
            Tpsn_part_amt.Name = "Tpsn_part_amt";
            Tpsn_part_amt.ReadOnly = true;
            Tpsn_part_amt.Size = new Size(74, 23);
            Tpsn_part_amt.TabIndex = 29;
            // Tmedins_setl_id
            Tmedins_setl_id.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tmedins_setl_id.Location = new Point(244, 280);
            Tmedins_setl_id.Name = "Tmedins_setl_id";
            Tmedins_setl_id.ReadOnly = true;
            Tmedins_setl_id.Size = new Size(74, 23);
            Tmedins_setl_id.TabIndex = 34;
            // Toth_pay
            Toth_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Toth_pay.Location = new Point(402, 228);
            Toth_pay.Name = "Toth_pay";
            Toth_pay.ReadOnly = true;
            Toth_pay.Size = new Size(74, 23);
            Toth_pay.TabIndex = 27;
            // Thifes_pay
            Thifes_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Thifes_pay.Location = new Point(244, 202);
            Thifes_pay.Name = "Thifes_pay";
            Thifes_pay.ReadOnly = true;
            Thifes_pay.Size = new Size(74, 23);
            Thifes_pay.TabIndex = 22;
            // Tcvlserv_pay
            Tcvlserv_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tcvlserv_pay.Location = new Point(86, 202);
            Tcvlserv_pay.Name = "Tcvlserv_pay";
            Tcvlserv_pay.ReadOnly = true;
            Tcvlserv_pay.Size = new Size(74, 23);
            Tcvlserv_pay.TabIndex = 21;
            // Tinscp_scp_amt
            Tinscp_scp_amt.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tinscp_scp_amt.Location = new Point(86, 176);
            Tinscp_scp_amt.Name = "Tinscp_scp_amt";
            Tinscp_scp_amt.ReadOnly = true;
            Tinscp_scp_amt.Size = new Size(74, 23);
            Tinscp_scp_amt.TabIndex = 17;
            // Toverlmt_selfpay
            Toverlmt_selfpay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Toverlmt_selfpay.Location = new Point(402, 150);
            Toverlmt_selfpay.Name = "Toverlmt_selfpay";
            Toverlmt_selfpay.ReadOnly = true;
            Toverlmt_selfpay.Size = new Size(74, 23);
            Toverlmt_selfpay.TabIndex = 15;
            // Thifp_pay
            Thifp_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Thifp_pay.Location = new Point(402, 176);
            Thifp_pay.Name = "Thifp_pay";
            Thifp_pay.ReadOnly = true;
            Thifp_pay.Size = new Size(74, 23);
            Thifp_pay.TabIndex = 19;
            // Tmaf_pay
            Tmaf_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tmaf_pay.Location = new Point(86, 228);
            Tmaf_pay.Name = "Tmaf_pay";
            Tmaf_pay.ReadOnly = true;
            Tmaf_pay.Size = new Size(74, 23);
            Tmaf_pay.TabIndex = 25;
            // Tact_pay_dedc
            Tact_pay_dedc.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tact_pay_dedc.Location = new Point(244, 176);
            Tact_pay_dedc.Name = "Tact_pay_dedc";
            Tact_pay_dedc.ReadOnly = true;
            Tact_pay_dedc.Size = new Size(74, 23);
            Tact_pay_dedc.TabIndex = 18;
            // Tfulamt_ownpay_amt
            Tfulamt_ownpay_amt.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tfulamt_ownpay_amt.Location = new Point(244, 150);
            Tfulamt_ownpay_amt.Name = "Tfulamt_ownpay_amt";
            Tfulamt_ownpay_amt.ReadOnly = true;
            Tfulamt_ownpay_amt.Size = new Size(74, 23);
            Tfulamt_ownpay_amt.TabIndex = 14;
            // Tmedfee_sumamt
            Tmedfee_sumamt.BackColor = Color.FromArgb(255, 224, 192);
            Tmedfee_sumamt.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tmedfee_sumamt.Location = new Point(86, 150);
            Tmedfee_sumamt.Name = "Tmedfee_sumamt";
            Tmedfee_sumamt.ReadOnly = true;
            Tmedfee_sumamt.Size = new Size(74, 23);
            Tmedfee_sumamt.TabIndex = 13;
            // label51
            label51.AutoSize = true;
            label51.BackColor = Color.Transparent;
            label51.Location = new Point(110, 346);
            label51.Name = "label51";
            label51.Size = new Size(80, 17);
            label51.TabIndex = 171;
            label51.Text = "商保支付金额";
            label51.Visible = false;
            // label41
            label41.AutoSize = true;
            label41.BackColor = Color.Transparent;
            label41.Location = new Point(320, 283);
            label41.Name = "label41";
            label41.Size = new Size(80, 17);
            label41.TabIndex = 155;
            label41.Text = "清算经办机构";
            // label57
            label57.AutoSize = true;
            label57.BackColor = Color.Transparent;
            label57.Location = new Point(345, 49);
            label57.Name = "label57";
            label57.Size = new Size(56, 17);
            label57.TabIndex = 185;
            label57.Text = "机构编码";
            // label54
            label54.AutoSize = true;
            label54.BackColor = Color.Transparent;
            label54.Location = new Point(345, 23);
            label54.Name = "label54";
            label54.Size = new Size(56, 17);
            label54.TabIndex = 177;
            label54.Text = "出生日期";
            // label52
            label52.AutoSize = true;
            label52.BackColor = Color.Transparent;
            label52.Location = new Point(267, 346);
            label52.Name = "label52";
            label52.Size = new Size(80, 17);
            label52.TabIndex = 172;
            label52.Text = "商保支付标志";
            label52.Visible = false;
            // label39
            label39.AutoSize = true;
            label39.BackColor = Color.Transparent;
            label39.Location = new Point(345, 127);
            label39.Name = "label39";
            label39.Size = new Size(56, 17);
            label39.TabIndex = 153;
            label39.Text = "清算方式";
            // label30
            label30.AutoSize = true;
            label30.BackColor = Color.Transparent;
            label30.Location = new Point(349, 101);
            label30.Name = "label30";
            label30.Size = new Size(52, 17);
            label30.TabIndex = 145;
            label30.Text = "公 务 员";
            // label2
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(345, 75);
            label2.Name = "label2";
            label2.Size = new Size(56, 17);
            label2.TabIndex = 133;
            label2.Text = "就诊ＩＤ";
            // label36
            label36.AutoSize = true;
            label36.BackColor = Color.Transparent;
            label36.Location = new Point(321, 205);
            label36.Name = "label36";
            label36.Size = new Size(80, 17);
            label36.TabIndex = 121;
            label36.Text = "居民大病保险";
            // label35
            label35.AutoSize = true;
            label35.BackColor = Color.Transparent;
            label35.Location = new Point(321, 257);
            label35.Name = "label35";
            label35.Size = new Size(80, 17);
            label35.TabIndex = 117;
            label35.Text = "个人现金支出";
            // label14
            label14.AutoSize = true;
            label14.BackColor = Color.Transparent;
            label14.Location = new Point(345, 231);
            label14.Name = "label14";
            label14.Size = new Size(56, 17);
            label14.TabIndex = 100;
            label14.Text = "其他支出";
            // label22
            label22.AutoSize = true;
            label22.BackColor = Color.Transparent;
            label22.Location = new Point(333, 153);
            label22.Name = "label22";
            label22.Size = new Size(68, 17);
            label22.TabIndex = 90;
            label22.Text = "超限价自费";
            // label17
            label17.AutoSize = true;
            label17.BackColor = Color.Transparent;
            label17.Location = new Point(321, 179);
            label17.Name = "label17";
            label17.Size = new Size(80, 17);
            label17.TabIndex = 86;
            label17.Text = "基本统筹支出";
            // myC1FlexGrid1
            myC1FlexGrid1._dictSubTotal = null;
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            myC1FlexGrid1.Dock = DockStyle.Bottom;
            myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            myC1FlexGrid1.ForeColor = Color.Black;
            myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            myC1FlexGrid1.Location = new Point(6, 336);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 3;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            myC1FlexGrid1.Size = new Size(631, 76);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 37;
            // label28
            label28.AutoSize = true;
            label28.BackColor = Color.Transparent;
            label28.Location = new Point(173, 283);
            label28.Name = "label28";
            label28.Size = new Size(69, 17);
            label28.TabIndex = 104;
            label28.Text = "医药结算ID";
            // label55
            label55.AutoSize = true;
            label55.BackColor = Color.Transparent;
            label55.Location = new Point(198, 75);
            label55.Name = "label55";
            label55.Size = new Size(44, 17);
            label55.TabIndex = 179;
            label55.Text = "参保地";
            // label12
            label12.AutoSize = true;
            label12.BackColor = Color.Transparent;
            label12.Location = new Point(162, 231);
            label12.Name = "label12";
            label12.Size = new Size(80, 17);
            label12.TabIndex = 128;
            label12.Text = "医院负担金额";
            // label24
            label24.AutoSize = true;
            label24.BackColor = Color.Transparent;
            label24.Location = new Point(162, 205);
            label24.Name = "label24";
            label24.Size = new Size(80, 17);
            label24.TabIndex = 98;
            label24.Text = "企业补充基金";
            // label19
            label19.AutoSize = true;
            label19.BackColor = Color.Transparent;
            label19.Location = new Point(174, 179);
            label19.Name = "label19";
            label19.Size = new Size(68, 17);
            label19.TabIndex = 82;
            label19.Text = "支付起付线";
            // label32
            label32.AutoSize = true;
            label32.BackColor = Color.Transparent;
            label32.Location = new Point(162, 257);
            label32.Name = "label32";
            label32.Size = new Size(80, 17);
            label32.TabIndex = 111;
            label32.Text = "个人账户支出";
            // label16
            label16.AutoSize = true;
            label16.BackColor = Color.Transparent;
            label16.Location = new Point(174, 153);
            label16.Name = "label16";
            label16.Size = new Size(68, 17);
            label16.TabIndex = 80;
            label16.Text = "全自费金额";
            // label38
            label38.AutoSize = true;
            label38.BackColor = Color.Transparent;
            label38.Location = new Point(186, 127);
            label38.Name = "label38";
            label38.Size = new Size(56, 17);
            label38.TabIndex = 147;
            label38.Text = "医疗类别";
            // label29
            label29.AutoSize = true;
            label29.BackColor = Color.Transparent;
            label29.Location = new Point(186, 101);
            label29.Name = "label29";
            label29.Size = new Size(56, 17);
            label29.TabIndex = 139;
            label29.Text = "人员类别";
            // label63
            label63.AutoSize = true;
            label63.BackColor = Color.Transparent;
            label63.Location = new Point(5, 310);
            label63.Name = "label63";
            label63.Size = new Size(80, 17);
            label63.TabIndex = 193;
            label63.Text = "伤残基金支出";
            // label59
            label59.AutoSize = true;
            label59.BackColor = Color.Transparent;
            label59.Location = new Point(29, 75);
            label59.Name = "label59";
            label59.Size = new Size(56, 17);
            label59.TabIndex = 187;
            label59.Text = "医院等级";
            // label56
            label56.AutoSize = true;
            label56.BackColor = Color.Transparent;
            label56.Location = new Point(29, 49);
            label56.Name = "label56";
            label56.Size = new Size(56, 17);
            label56.TabIndex = 181;
            label56.Text = "参保单位";
            // label31
            label31.AutoSize = true;
            label31.BackColor = Color.Transparent;
            label31.Location = new Point(5, 283);
            label31.Name = "label31";
            label31.Size = new Size(80, 17);
            label31.TabIndex = 113;
            label31.Text = "个人账户共济";
            // label33
            label33.AutoSize = true;
            label33.BackColor = Color.Transparent;
            label33.Location = new Point(5, 257);
            label33.Name = "label33";
            label33.Size = new Size(80, 17);
            label33.TabIndex = 109;
            label33.Text = "个人负担总额";
            // label27
            label27.AutoSize = true;
            label27.BackColor = Color.Transparent;
            label27.Location = new Point(5, 179);
            label27.Name = "label27";
            label27.Size = new Size(80, 17);
            label27.TabIndex = 94;
            label27.Text = "符合政策范围";
            // label18
            label18.AutoSize = true;
            label18.BackColor = Color.Transparent;
            label18.Location = new Point(5, 231);
            label18.Name = "label18";
            label18.Size = new Size(80, 17);
            label18.TabIndex = 84;
            label18.Text = "医疗救助基金";
            // label13
            label13.AutoSize = true;
            label13.BackColor = Color.Transparent;
            label13.Location = new Point(5, 153);
            label13.Name = "label13";
            label13.Size = new Size(80, 17);
            label13.TabIndex = 78;
            label13.Text = "医疗费用总额";
            // label26
            label26.AutoSize = true;
            label26.BackColor = Color.Transparent;
            label26.Location = new Point(17, 205);
            label26.Name = "label26";
            label26.Size = new Size(68, 17);
            label26.TabIndex = 96;
            label26.Text = "公务员补助";
            // label37
            label37.AutoSize = true;
            label37.BackColor = Color.Transparent;
            label37.Location = new Point(29, 127);
            label37.Name = "label37";
            label37.Size = new Size(56, 17);
            label37.TabIndex = 149;
            label37.Text = "就诊凭证";
            // label25
            label25.AutoSize = true;
            label25.BackColor = Color.Transparent;
            label25.Location = new Point(29, 101);
            label25.Name = "label25";
            label25.Size = new Size(56, 17);
            label25.TabIndex = 141;
            label25.Text = "险种类型";
            // label10
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.Location = new Point(29, 23);
            label10.Name = "label10";
            label10.Size = new Size(56, 17);
            label10.TabIndex = 135;
            label10.Text = "患者信息";
            // toolStrip1
            toolStrip1.BackgroundImage = Almenix.Properties.Resources.tool;
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { B正式结算, B预结算, B一码付, B打印结算单, B返回, B商保正式结算, B商保预结算, B商保打印, B商保结算撤销 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(964, 33);
            toolStrip1.TabIndex = 2;
            toolStrip1.Text = "toolStrip1";
            // B正式结算
            B正式结算.Image = Almenix.Properties.Resources.a06862;
            B正式结算.ImageTransparentColor = Color.Magenta;
            B正式结算.Margin = new Padding(3);
            B正式结算.Name = "B正式结算";
            B正式结算.Padding = new Padding(3);
            B正式结算.Size = new Size(82, 27);
            B正式结算.Text = "正式结算";
            B正式结算.Click += new System.EventHandler(B正式结算_Click);
            B正式结算.EnabledChanged += new System.EventHandler(B正式结算_EnabledChanged);
            // B预结算
            B预结算.Image = Almenix.Properties.Resources.ajb121;
            B预结算.ImageTransparentColor = Color.Magenta;
            B预结算.Margin = new Padding(3);
            B预结算.Name = "B预结算";
            B预结算.Padding = new Padding(3);
            B预结算.Size = new Size(70, 27);
            B预结算.Text = "预结算";
            B预结算.Click += new System.EventHandler(B预结算_Click);
            // B一码付
            B一码付.Image = Almenix.Properties.Resources.a06862;
            B一码付.ImageTransparentColor = Color.Magenta;
            B一码付.Margin = new Padding(3);
            B一码付.Name = "B一码付";
            B一码付.Padding = new Padding(3);
            B一码付.Size = new Size(82, 27);
            B一码付.Text = "一码付";
            // B打印结算单
            B打印结算单.Image = Almenix.Properties.Resources.printer;
            B打印结算单.ImageTransparentColor = Color.Magenta;
            B打印结算单.Margin = new Padding(3);
            B打印结算单.Name = "B打印结算单";
            B打印结算单.Padding = new Padding(3);
            B打印结算单.Size = new Size(94, 27);
            B打印结算单.Text = "打印结算单";
            B打印结算单.Click += new System.EventHandler(B打印结算单_Click);
            // B返回
            B返回.Image = Almenix.Properties.Resources.exit;
            B返回.ImageTransparentColor = Color.Magenta;
            B返回.Margin = new Padding(3);
            B返回.Name = "B返回";
            B返回.Padding = new Padding(3);
            B返回.Size = new Size(58, 27);
            B返回.Text = "返回";
            B返回.Click += new System.EventHandler(B返回_Click);
            // B商保正式结算
            B商保正式结算.Image = (Image)resources.GetObject("B商保正式结算.Image");
            B商保正式结算.ImageTransparentColor = Color.Magenta;
            B商保正式结算.Margin = new Padding(3);
            B商保正式结算.Name = "B商保正式结算";
            B商保正式结算.Padding = new Padding(3);
            B商保正式结算.Size = new Size(106, 27);
            B商保正式结算.Text = "商保测试结算";
            B商保正式结算.Click += new System.EventHandler(B商保正式结算_Click);
            // B商保预结算
            B商保预结算.Image = (Image)resources.GetObject("B商保预结算.Image");
            B商保预结算.ImageTransparentColor = Color.Magenta;
            B商保预结算.Margin = new Padding(3);
            B商保预结算.Name = "B商保预结算";
            B商保预结算.Padding = new Padding(3);
            B商保预结算.Size = new Size(94, 27);
            B商保预结算.Text = "商保预结算";
            B商保预结算.Click += new System.EventHandler(B商保预结算_Click);
            // B商保打印
            B商保打印.Image = (Image)resources.GetObject("B商保打印.Image");
            B商保打印.ImageTransparentColor = Color.Magenta;
            B商保打印.Margin = new Padding(3);
            B商保打印.Name = "B商保打印";
            B商保打印.Padding = new Padding(3);
            B商保打印.Size = new Size(82, 27);
            B商保打印.Text = "商保打印";
            B商保打印.Click += new System.EventHandler(B商保打印_Click);
            // B商保结算撤销
            B商保结算撤销.Image = (Image)resources.GetObject("B商保结算撤销.Image");
            B商保结算撤销.ImageTransparentColor = Color.Magenta;
            B商保结算撤销.Margin = new Padding(3);
            B商保结算撤销.Name = "B商保结算撤销";
            B商保结算撤销.Padding = new Padding(3);
            B商保结算撤销.Size = new Size(106, 27);
            B商保结算撤销.Text = "商保结算撤销";
            B商保结算撤销.Click += new System.EventHandler(B商保结算撤销_Click);
            // splitContainer1
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 33);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(groupBox1);
            splitContainer1.Panel1.Padding = new Padding(5);
            splitContainer1.Panel2.Controls.Add(groupBox2);
            splitContainer1.Panel2.Padding = new Padding(5);
            splitContainer1.Size = new Size(964, 428);
            splitContainer1.SplitterDistance = 307;
            splitContainer1.TabIndex = 3;
            // C就医凭证
            C就医凭证.DropDownHeight = 300;
            C就医凭证.DropDownStyle = ComboBoxStyle.DropDownList;
            C就医凭证.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            C就医凭证.FormattingEnabled = true;
            C就医凭证.IntegralHeight = false;
            C就医凭证.Location = new Point(76, 185);
            C就医凭证.Name = "C就医凭证";
            C就医凭证.Size = new Size(211, 25);
            C就医凭证.TabIndex = 157;
            // label64
            label64.AutoSize = true;
            label64.BackColor = Color.Transparent;
            label64.Location = new Point(16, 189);
            label64.Name = "label64";
            label64.Size = new Size(56, 17);
            label64.TabIndex = 158;
            label64.Text = "就医凭证";
            // Frm业务4_住院费用结算
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(223, 237, 255);
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(964, 461);
            Controls.Add(splitContainer1);
            Controls.Add(toolStrip1);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MaximumSize = new Size(980, 500);
            MinimizeBox = false;
            MinimumSize = new Size(980, 500);
            Name = "Frm业务4_住院费用结算";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "住院费用结算";
            Load += new System.EventHandler(FrmPzh出院结算_Load);
            Shown += new System.EventHandler(Frm6_7住院费用结算_Shown);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((ISupportInitialize)myC1FlexGrid1).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private MyTextBox Thifes_pay;
        private MyTextBox Tcvlserv_pay;
        private MyTextBox Tinscp_scp_amt;
        private Label label24;
        private Label label26;
        private Label label27;
        private MyTextBox Toverlmt_selfpay;
        private Label label22;
        private MyTextBox Thifp_pay;
        private MyTextBox Tmaf_pay;
        private MyTextBox Tact_pay_dedc;
        private MyTextBox Tfulamt_ownpay_amt;
        private MyTextBox Tmedfee_sumamt;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label16;
        private Label label13;
        private MyTextBox Tpsn_cash_pay;
        private Label label35;
        private MyTextBox Tacct_mulaid_pay;
        private Label label31;
        private MyTextBox Tacct_pay;
        private Label label32;
        private MyTextBox Tpsn_part_amt;
        private Label label33;
        private MyTextBox Tmedins_setl_id;
        private Label label28;
        private MyTextBox Toth_pay;
        private Label label14;
        private MyTextBox Thifmi_pay;
        private Label label36;
        private MyTextBox Thosp_part_amt;
        private Label label12;
        private MyTextBox T发票号;
        private Label label9;
        private MyTextBox Tsetl_id;
        private Label label3;
        private Label label7;
        private MyTextBox T住院号;
        private Label label6;
        private MyTextBox T病人姓名;
        private Label label5;
        private MyTextNumBox T医疗费用;
        private Label label8;
        private ComboBox C险种类型;
        private Label label1;
        private ComboBox C个人账户;
        private Label label11;
        private ComboBox C中途结算;
        private Label label4;
        private ComboBox C结算方式;
        private MyTextBox T人员编号;
        private Label label15;
        private MyTextBox Tmdtrt_id;
        private Label label2;
        private MyTextBox Tclr_way;
        private Label label39;
        private MyTextBox Tclr_type;
        private Label label40;
        private MyTextBox Tmdtrt_cert_type;
        private Label label37;
        private MyTextBox Tmed_type;
        private Label label38;
        private MyTextBox Tcvlserv_flag;
        private Label label30;
        private MyTextBox Tsetl_time;
        private Label label34;
        private MyTextBox Tinsutype;
        private Label label25;
        private MyTextBox Tpsn_type;
        private Label label29;
        private MyTextBox Tage;
        private MyTextBox Tgend;
        private MyTextBox Tpsn_name;
        private Label label10;
        private MyTextBox Thifob_pay;
        private Label label43;
        private MyTextBox Tbalc;
        private Label label44;
        private MyTextBox Tfund_pay_sumamt;
        private Label label45;
        private MyTextBox Tpreselfpay_amt;
        private Label label46;
        private MyTextBox Tpool_prop_selfpay;
        private Label label47;
        private MyTextBox Tclr_optins;
        private Label label41;
        private MyC1FlexGrid myC1FlexGrid1;
        private Label label48;
        private MyTextBox T报销金额;
        private Label label49;
        private MyTextNumBox myTextNumBox3;
        private MyTextNumBox myTextNumBox4;
        private Label label23;
        private MyTextNumBox myTextNumBox2;
        private MyTextNumBox myTextNumBox1;
        private Label label50;
        private Label label20;
        private MyTextBox Tcommercial_renflag;
        private MyTextBox Tcommercial_reimamt;
        private Label label51;
        private Label label52;
        private Label label55;
        private MyTextBox T参保地;
        private Label label54;
        private MyTextBox Tbrdy;
        private Label label53;
        private MyTextBox Tnaty;
        private Label label59;
        private MyTextBox T医院等级;
        private Label label57;
        private MyTextBox T机构编码;
        private Label label58;
        private MyTextBox T机构名称;
        private Label label56;
        private MyTextBox T参保单位;
        private Label label21;
        private MyTextBox T身份证号;
        private ToolStrip toolStrip1;
        private ToolStripButton B正式结算;
        private ToolStripButton B预结算;
        private ToolStripButton B打印结算单;
        private ToolStripButton B商保正式结算;
        private SplitContainer splitContainer1;
        private ToolStripButton B商保预结算;
        private ToolStripButton B商保打印;
        private ToolStripButton B返回;
        private ToolStripButton B商保结算撤销;
        private MyTextBox myTextBox2;
        private Label label60;
        private MyTextBox T科室医生;
        private Label label42;
        private ToolStripSplitButton B一码付;
        private MyTextBox Thifdm_pay;
        private MyTextBox TmedIns_wallet_balance;
        private Label label61;
        private MyTextBox TmedIns_wallet_pay;
        private Label label62;
        private Label label63;
        private MyComboBox C就医凭证;
        private Label label64;
    }
}
