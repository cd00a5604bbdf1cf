/*
 * Rolls back a settlement list clearing application with the insurance interface and, on success,
 * flags the matching local gj_fyjsqd rows as deleted. The caller's row prefills the year-month,
 * category and application ID. The click handler chooses the interface call from the configured
 * interface type and the category. Only a call reported as successful reaches the local update.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;
using ZnDatabaseConnection;
using SkqExtensions;

namespace Almenix.MyFrm对账_清单_月结
{
    public class Frm医保费用结算清单撤销 : Form
    {
        private Label label1;
        private Button B清单撤销;
        private Button B返回;
        private Label label9;
        private TextBox T清算申请ID;
        private Label label3;
        private TextBox T清算类别;
        private TextBox T清算年月;

        private readonly RunSqlCommon _runsql =new RunSqlCommon();

        private System.ComponentModel.IContainer components = null;

        public Frm医保费用结算清单撤销(DataRow dr)
        {
            InitializeComponent();

            // A null row leaves all three boxes empty for manual entry.
            if (dr!=null)
            {
                T清算年月.Text = dr["清算年月"].ToStrTrim();
                T清算申请ID.Text = dr["清算申请流水号"].ToStrTrim();

              
                T清算类别.Text = dr["清算类别"].ToStrTrim();
            }
        }

        private void Frm结算清单申请_Load(object sender, EventArgs e)
        {

        }

        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B清单撤销_Click(object sender, EventArgs e)
        {
            var 清算申请ID = T清算申请ID.Text.TrimEnd();
            // Only the text before the first '.' is kept, so "3.abc" becomes "3".
            var 清算类别=T清算类别.Text.Split('.')[0].Trim();
            bool isOk = false;

            object restr;

            #region 回退

            // 黑长东华 sends 3262 keyed by clr_appy_sn. The next condition reduces to three cases, all
            // of which send 3204: 黑长东华新, 齐齐哈尔, or 木兰东华 when IsYbYd is false for the category.
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.黑长东华)
            {
                isOk = InterfaceMethod.Irun("3262", new[] { new { clr_appy_sn = 清算申请ID } }, out restr);
            }
            else if (!(YbSetClass._ybSetModel.InterfaceType != YbTypeEnums.黑长东华新 &&
                     (YbSetClass._ybSetModel.InterfaceType != YbTypeEnums.木兰东华 ||
                      GuoJiaMzZyClass.IsYbYd(清算类别)))||
                     YbSetClass._ybSetModel.InterfaceType==YbTypeEnums.齐齐哈尔)
            {
                isOk = InterfaceMethod.Irun("3204", new[] { new { 清算申请ID } }, out restr);
            }
            else
            {
                // The remaining cases build a RunInModel and invoke _runBase directly. 木兰东华 with
                // IsYbYd true sends S3204 with the year-month. 绥化 sends 5290 with the hospital
                // code when IsYbYd is true and 3261 otherwise. Any other interface type leaves
                // 人民币设置 null, so isOk stays false.
                RunInModel 人民币设置 = null;
                if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.木兰东华 && GuoJiaMzZyClass.IsYbYd(清算类别))
                {
                    人民币设置 = new RunInModel("S3204", "510000", InterfaceMethod._sign_no,
                        new[] { new { 清算年月 = T清算年月.Text.Trim(), 清算申请ID } }, null);
                }
                else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.绥化)
                {
                    if (GuoJiaMzZyClass.IsYbYd(清算类别))
                    {
                        人民币设置 = new RunInModel("5290", "510000", InterfaceMethod._sign_no,
                            new[] { new { 清算申请ID, 医院编码 = IybPublic._yyBm } }, null);
                    }
                    else
                    {
                        人民币设置 = new RunInModel("3261", "510000", InterfaceMethod._sign_no,
                            new[] { new { 清算申请ID } }, null);
                    }
                }
                if (人民币设置 != null &&
                    InterfaceMethod._runBase.Invoke(人民币设置, out restr, out _))
                {
                    isOk = true;
                }

            }
            #endregion

            // On failure nothing further happens here and the form stays open. On success the
            // local rows are only marked isdelete=1, not removed, with quotes doubled for the SQL
            // literal.
            if (isOk)
            {
                _runsql.ExecuteNonQuery($"update gj_fyjsqd set isdelete=1 where clr_appy_sn='{清算申请ID.Replace("'", "''")}'");

                SkqMess.Message($"清单【{清算申请ID}】回退成功！");
            }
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
            this.label1 = new Label();
            this.B返回 = new Button();
            this.B清单撤销 = new Button();
            this.label9 = new Label();
            this.T清算申请ID = new TextBox();
            this.label3 = new Label();
            this.T清算类别 = new TextBox();
            this.T清算年月 = new TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(42, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 17);
            this.label1.TabIndex = 18;
            this.label1.Text = "清算年月";
            // 
            // B返回
            // 
            this.B返回.AutoSize = true;
            this.B返回.Image = global::Almenix.Properties.Resources.exit;
            this.B返回.Location = new Point(163, 117);
            this.B返回.Name = "B返回";
            this.B返回.Size = new Size(79, 27);
            this.B返回.TabIndex = 10;
            this.B返回.Text = "返回";
            this.B返回.TextAlign = ContentAlignment.MiddleRight;
            this.B返回.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B返回.UseVisualStyleBackColor = true;
            this.B返回.Click += new EventHandler(this.B返回_Click);
            // 
            // B清单撤销
            // 
            this.B清单撤销.AutoSize = true;
            this.B清单撤销.Image = global::Almenix.Properties.Resources.a05896;
            this.B清单撤销.Location = new Point(59, 117);
            this.B清单撤销.Name = "B清单撤销";
            this.B清单撤销.Size = new Size(95, 27);
            this.B清单撤销.TabIndex = 9;
            this.B清单撤销.Text = "清单撤销";
            this.B清单撤销.TextAlign = ContentAlignment.MiddleRight;
            this.B清单撤销.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B清单撤销.UseVisualStyleBackColor = true;
            this.B清单撤销.Click += new EventHandler(this.B清单撤销_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(29, 75);
            this.label9.Name = "label9";
            this.label9.Size = new Size(69, 17);
            this.label9.TabIndex = 37;
            this.label9.Text = "清算申请ID";
            // 
            // T清算申请ID
            // 
            this.T清算申请ID.Location = new Point(104, 72);
            this.T清算申请ID.Name = "T清算申请ID";
            this.T清算申请ID.Size = new Size(174, 23);
            this.T清算申请ID.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(42, 46);
            this.label3.Name = "label3";
            this.label3.Size = new Size(56, 17);
            this.label3.TabIndex = 39;
            this.label3.Text = "清算类别";
            // 
            // T清算类别
            // 
            this.T清算类别.Location = new Point(104, 43);
            this.T清算类别.Name = "T清算类别";
            this.T清算类别.Size = new Size(174, 23);
            this.T清算类别.TabIndex = 40;
            // 
            // T清算年月
            // 
            this.T清算年月.Location = new Point(104, 14);
            this.T清算年月.Name = "T清算年月";
            this.T清算年月.Size = new Size(174, 23);
            this.T清算年月.TabIndex = 41;
            // 
            // Frm医保费用结算清单撤销
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(223, 237, 255);
            this.ClientSize = new Size(305, 157);
            this.ControlBox = false;
            this.Controls.Add(this.T清算年月);
            this.Controls.Add(this.T清算类别);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.T清算申请ID);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.B清单撤销);
            this.Controls.Add(this.B返回);
            this.Controls.Add(this.label1);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(321, 196);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(321, 196);
            this.Name = "Frm医保费用结算清单撤销";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "结算清单撤销";
            this.Load += new EventHandler(this.Frm结算清单申请_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
