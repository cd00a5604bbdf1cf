/*
 * Repairs one settlement that the insurance center has but the local database lacks. The form is
 * filled from the caller's row. The visit and settlement IDs are resolved, through I5501 from the
 * institution settlement ID when either is blank. The settlement is fetched through I5203, and a
 * new gj_js row is built from that reply plus I5201 and gj_jz lookups. Nothing is inserted when
 * gj_js already holds the settlement ID. After a successful insert the caller's row is marked
 * balanced and the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using SkqExtensions;

namespace Almenix.MyFrm对账_清单_月结
{
    public class Frm修复中心有his无 : Form
    {
        private Button B开始修复;
        private Button B取消返回;
        private Label label1;
        private TextBox t人员编号;
        private TextBox t医药机构结算ID;
        private Label label2;
        private TextBox textBox1;
        private Label label3;
        private TextBox textBox2;
        private Label label4;
        private TextBox textBox3;
        private Label label5;

        private readonly RunSqlCommon _runsql = new RunSqlCommon();
        /// <summary>
        /// Row from the calling grid, kept so that a successful repair can write its 对账结果 column
        /// just before closing.
        /// </summary>
        private readonly DataRowView _drv;

        private System.ComponentModel.IContainer components = null;

        public Frm修复中心有his无(DataRowView drv)
        {
            InitializeComponent();
            _drv = drv;

            // GetValue yields an empty string for any column the source table lacks, so any of
            // these four boxes may start blank.
            t人员编号.Text = GetValue(drv, "人员编号");
            t医药机构结算ID.Text = GetValue(drv, "医药机构结算ID");
            textBox1.Text = GetValue(drv, "就诊ID");
            textBox2.Text = GetValue(drv, "结算ID");

        }


        private void Frm修复中心有his无_Load(object sender, EventArgs e)
        {

        }


        private string GetValue(DataRowView drv, string fielName)
        {
            // Checking the column first lets the form open from tables that carry only some of
            // these fields; a missing column gives "" instead of an exception.
            return drv.Row.Table.Columns.Contains(fielName) ? drv[fielName].ToStrTrim() : "";
        }

        private void B取消返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Frm修复中心有his无_Shown(object sender, EventArgs e)
        {
            // Focus is set on Shown, once the form is visible, so the cursor starts in the person
            // number box.
            t人员编号.Focus();
        }

        private void B开始修复_Click(object sender, EventArgs e)
        {
            var 人员编号 = t人员编号.Text.ToStrTrim();
            var 医药机构结算Id = t医药机构结算ID.Text.ToStrTrim();

            if (string.IsNullOrWhiteSpace(人员编号))
            {
                SkqMess.Message("人员编号不能为空！");
                t人员编号.Focus();
                return;
            }

            string mdtrtId = textBox1.Text.Trim();
            string setlId = textBox2.Text.Trim();
            // The institution settlement ID is needed only when the visit ID or settlement ID box
            // is blank; with both filled, I5501 is skipped.
            if (string.IsNullOrWhiteSpace(mdtrtId) || string.IsNullOrWhiteSpace(setlId))
            {
                if (string.IsNullOrWhiteSpace(医药机构结算Id))
                {
                    SkqMess.Message("医药机构结算ID不能为空！");
                    t医药机构结算ID.Focus();
                    return;
                }

                I5501Model tmpsetlmodel = InterfaceMethod.I5501(人员编号, 医药机构结算Id);
                if (tmpsetlmodel==null)
                {
                    SkqMess.Message($"请用就诊ID和结算ID修复数据！");
                    return;
                }

                // The lookup's IDs replace both box values, including one that was already filled
                // in.
                mdtrtId = tmpsetlmodel.mdtrt_id;
                setlId = tmpsetlmodel.setl_id;
            }

            // textBox3 (labelled 参保地区划) is passed through as typed; a false return stops the
            // repair here with no message from this method.
            if (!InterfaceMethod.I5203(人员编号, mdtrtId, setlId, textBox3.Text.Trim(), out I5203Model i5203))
            {
                return;
            }

            // Single quotes are doubled so the ID fits inside the SQL literal. When no row
            // matches, the empty result still carries gj_js's columns, and NewRow below uses it as
            // the schema.
            DataTable tmpdt = MySql.GetDataTable("*", "gj_js", $"setl_id='{(setlId ?? "").Replace("'", "''")}'");
            if (tmpdt.Rows.Count > 0)
            {
                SkqMess.Message($"结算ID【{setlId}】在数据库中已存在！\r\n请联系电脑技术员解决！");
                return;
            }

            // NewRow gives a detached row shaped like gj_js; it is stored only by RunDataAdd
            // further down.
            var row = tmpdt.NewRow();
            row["mdtrt_id"] = i5203.setlinfo.mdtrt_id.ToStrTrim();
            row["setl_id"] = i5203.setlinfo.setl_id.ToStrTrim();
            row["psn_no"] = i5203.setlinfo.psn_no.ToStrTrim();
            row["psn_name"] = i5203.setlinfo.psn_name.ToStrTrim();
            row["psn_cert_type"] = i5203.setlinfo.psn_cert_type.ToStrTrim();
            row["certno"] = i5203.setlinfo.certno.ToStrTrim();
            row["gend"] = i5203.setlinfo.gend.ToStrTrim();
            row["naty"] = i5203.setlinfo.naty.ToStrTrim();
            row["brdy"] = i5203.setlinfo.brdy.ToStrTrim();
            row["age"] = i5203.setlinfo.age.ToStrTrim();
            row["insutype"] = i5203.setlinfo.insutype.ToStrTrim();
            row["psn_type"] = i5203.setlinfo.psn_type.ToStrTrim();
            row["cvlserv_flag"] = i5203.setlinfo.cvlserv_flag.ToStrTrim();
            row["setl_time"] = i5203.setlinfo.setl_time.ToStrTrim();
            row["mdtrt_cert_type"] = i5203.setlinfo.mdtrt_cert_type.ToStrTrim();
            row["med_type"] = i5203.setlinfo.med_type.ToStrTrim();
            row["medfee_sumamt"] = i5203.setlinfo.medfee_sumamt.ToDecimal();
            row["fulamt_ownpay_amt"] = i5203.setlinfo.fulamt_ownpay_amt.ToDecimal();
            row["overlmt_selfpay"] = i5203.setlinfo.overlmt_selfpay.ToDecimal();
            row["preselfpay_amt"] = i5203.setlinfo.preselfpay_amt.ToDecimal();
            row["inscp_scp_amt"] = i5203.setlinfo.inscp_scp_amt.ToDecimal();
            row["act_pay_dedc"] = i5203.setlinfo.act_pay_dedc.ToDecimal();
            row["hifp_pay"] = i5203.setlinfo.hifp_pay.ToDecimal();
            row["pool_prop_selfpay"] = i5203.setlinfo.pool_prop_selfpay.ToDecimal();
            row["cvlserv_pay"] = i5203.setlinfo.cvlserv_pay.ToDecimal();
            row["hifes_pay"] = i5203.setlinfo.hifes_pay.ToDecimal();
            row["hifmi_pay"] = i5203.setlinfo.hifmi_pay.ToDecimal();
            row["hifob_pay"] = i5203.setlinfo.hifob_pay.ToDecimal();
            row["maf_pay"] = i5203.setlinfo.maf_pay.ToDecimal();
            row["hosp_part_amt"] = i5203.setlinfo.hosp_part_amt.ToDecimal();
            row["oth_pay"] = i5203.setlinfo.oth_pay.ToDecimal();
            row["fund_pay_sumamt"] = i5203.setlinfo.fund_pay_sumamt.ToDecimal();
            row["psn_part_amt"] = i5203.setlinfo.psn_pay.ToDecimal();
            row["acct_pay"] = i5203.setlinfo.acct_pay.ToDecimal();
            row["psn_cash_pay"] = i5203.setlinfo.cash_payamt.ToDecimal();
            row["balc"] = i5203.setlinfo.balc.ToDecimal();
            row["acct_mulaid_pay"] = i5203.setlinfo.acct_mulaid_pay.ToDecimal();
            // Takes the reply's institution settlement ID, falling back to the box text when the
            // reply's value is blank.
            row["medins_setl_id"] = string.IsNullOrWhiteSpace(i5203.setlinfo.medins_setl_id.ToStrTrim())
                ? t医药机构结算ID.Text.Trim()
                : i5203.setlinfo.medins_setl_id.ToStrTrim();
            row["clr_optins"] = i5203.setlinfo.clr_optins.ToStrTrim();
            row["clr_way"] = i5203.setlinfo.clr_way.ToStrTrim();
            row["clr_type"] = i5203.setlinfo.clr_type.ToStrTrim();
            // These two columns get fixed values rather than values from the reply.
            row["psn_setlway"] = "01";
            row["acct_used_flag"] = "1";
            row["invono"] = i5203.setlinfo.invono.ToStrTrim();
            row["refd_setl_flag"] = i5203.setlinfo.refd_setl_flag.ToStrTrim();
            // Diagnosis is stored as code and name joined by a pipe, for example code "A" and name
            // "B" give "A|B".
            row["dise"] = $"{i5203.setlinfo.dise_code.ToStrTrim()}|{i5203.setlinfo.dise_name.ToStrTrim()}";
            row["opter_id"] = i5203.setlinfo.opter_id;
            row["opter_name"] = i5203.setlinfo.opter_name;
            row["insuplc_admdvs"] = i5203.setlinfo.insu_optins.ToStrTrim();

            //调用接口5201—根据人员编号，就诊ID，就诊类型，结算起始时间，结算终止时间
            List<I5201MdtrtinfoModel> mdtrtinfoModels = InterfaceMethod.I5201(i5203.setlinfo.setl_time.ToStrTrim(), i5203.setlinfo.setl_time.ToStrTrim(), i5203.setlinfo.med_type.ToStr().Split('.')[0], 人员编号, mdtrtId);
            // I5201 is queried with the settlement time as both start and end and with the part of
            // med_type before the first '.'. Only the first record is used. Its insu_optins fills
            // insuplc_admdvs only when the I5203 reply left that blank.
            if (mdtrtinfoModels.Count>0)
            {
                I5201MdtrtinfoModel 取第一行 = mdtrtinfoModels[0];
                if (string.IsNullOrWhiteSpace(row["insuplc_admdvs"].ToStrTrim()))
                {
                    row["insuplc_admdvs"] = 取第一行.insu_optins;
                }
                row["emp_name"] = 取第一行.emp_name;
                row["lxdh"] = 取第一行.tel;
            }

            // ipt_otp_no comes from the local gj_jz visit row when one exists and is non-blank.
            // Otherwise I5201 is queried again with the same arguments and its first record
            // supplies the value, leaving "" when nothing is returned.
            DataTable jzdt = _runsql.GetDataTableSql($"select * from gj_jz where mdtrt_id='{(mdtrtId ?? "").Replace("'", "''")}'", "gj_jz");

            string ipt_otp_no = "";
            if (jzdt.Rows.Count > 0)
            {
                ipt_otp_no = jzdt.Rows[0]["ipt_otp_no"].ToStrTrim();
            }
            if (string.IsNullOrWhiteSpace(ipt_otp_no))
            {
                //调用接口5201—根据人员编号，就诊ID，就诊类型，结算起始时间，结算终止时间
                List<I5201MdtrtinfoModel> tmpModels = InterfaceMethod.I5201(i5203.setlinfo.setl_time.ToStrTrim(), i5203.setlinfo.setl_time.ToStrTrim(), i5203.setlinfo.med_type.ToStr().Split('.')[0], 人员编号, mdtrtId);
                if (tmpModels.Count > 0)
                {
                    ipt_otp_no = tmpModels[0].ipt_otp_no; 
                }
            }

            // Only the first character of med_type decides the flag: "11" gives "m", while "21" or
            // any code not starting with 1 gives "z". med_type needs at least one character for
            // Substring to succeed.
            string mzd =  i5203.setlinfo.med_type.ToStrTrim().Substring(0, 1)=="1" ? "m" : "z";

            row["mzd"] = mzd;
            row["ipt_otp_no"] = ipt_otp_no;

            _runsql.RunDataAdd(row);

            SkqMess.Message($"修复【{人员编号}】【{医药机构结算Id}】成功！");

            // Writing through the DataRowView updates the caller's row in place, marking it
            // balanced.
            _drv["对账结果"] = "0.平";
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.B开始修复 = new Button();
            this.B取消返回 = new Button();
            this.label1 = new Label();
            this.t人员编号 = new TextBox();
            this.t医药机构结算ID = new TextBox();
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.label3 = new Label();
            this.textBox2 = new TextBox();
            this.label4 = new Label();
            this.textBox3 = new TextBox();
            this.label5 = new Label();
            this.SuspendLayout();
            // 
            // B开始修复
            // 
            this.B开始修复.AutoSize = true;
            this.B开始修复.Image = global::Almenix.Properties.Resources.jbok;
            this.B开始修复.Location = new Point(130, 176);
            this.B开始修复.Name = "B开始修复";
            this.B开始修复.Size = new Size(87, 27);
            this.B开始修复.TabIndex = 5;
            this.B开始修复.Text = "开始修复";
            this.B开始修复.TextAlign = ContentAlignment.MiddleRight;
            this.B开始修复.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B开始修复.UseVisualStyleBackColor = true;
            this.B开始修复.Click += new EventHandler(this.B开始修复_Click);
            // 
            // B取消返回
            // 
            this.B取消返回.AutoSize = true;
            this.B取消返回.Image = global::Almenix.Properties.Resources.exit;
            this.B取消返回.Location = new Point(224, 176);
            this.B取消返回.Name = "B取消返回";
            this.B取消返回.Size = new Size(68, 27);
            this.B取消返回.TabIndex = 6;
            this.B取消返回.Text = "返回";
            this.B取消返回.TextAlign = ContentAlignment.MiddleRight;
            this.B取消返回.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B取消返回.UseVisualStyleBackColor = true;
            this.B取消返回.Click += new EventHandler(this.B取消返回_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(47, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 17);
            this.label1.TabIndex = 5;
            this.label1.Text = "人员编号";
            // 
            // t人员编号
            // 
            this.t人员编号.Location = new Point(106, 20);
            this.t人员编号.Name = "t人员编号";
            this.t人员编号.Size = new Size(209, 23);
            this.t人员编号.TabIndex = 0;
            // 
            // t医药机构结算ID
            // 
            this.t医药机构结算ID.Location = new Point(106, 50);
            this.t医药机构结算ID.Name = "t医药机构结算ID";
            this.t医药机构结算ID.Size = new Size(209, 23);
            this.t医药机构结算ID.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(10, 53);
            this.label2.Name = "label2";
            this.label2.Size = new Size(93, 17);
            this.label2.TabIndex = 7;
            this.label2.Text = "医药机构结算ID";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(106, 80);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(209, 23);
            this.textBox1.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(58, 83);
            this.label3.Name = "label3";
            this.label3.Size = new Size(45, 17);
            this.label3.TabIndex = 9;
            this.label3.Text = "就诊ID";
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(106, 110);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(209, 23);
            this.textBox2.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(58, 113);
            this.label4.Name = "label4";
            this.label4.Size = new Size(45, 17);
            this.label4.TabIndex = 11;
            this.label4.Text = "结算ID";
            // 
            // textBox3
            // 
            this.textBox3.Location = new Point(106, 141);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(209, 23);
            this.textBox3.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(35, 144);
            this.label5.Name = "label5";
            this.label5.Size = new Size(68, 17);
            this.label5.TabIndex = 13;
            this.label5.Text = "参保地区划";
            // 
            // Frm修复中心有his无
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(223, 237, 255);
            this.ClientSize = new Size(327, 216);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.t医药机构结算ID);
            this.Controls.Add(this.t人员编号);
            this.Controls.Add(this.B取消返回);
            this.Controls.Add(this.B开始修复);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(343, 255);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(343, 255);
            this.Name = "Frm修复中心有his无";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "单条修复：中心有his无";
            this.Load += new EventHandler(this.Frm修复中心有his无_Load);
            this.Shown += new EventHandler(this.Frm修复中心有his无_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
