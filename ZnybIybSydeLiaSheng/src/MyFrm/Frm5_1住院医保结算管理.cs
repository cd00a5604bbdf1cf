/*
 * A Windows Forms screen for inpatient medical-insurance settlement that inherits its buttons and
 * data binding from a base form and overrides each button handler. Every handler first runs the
 * base handler and then reads the selected patient row from Tag as a DataRow; if no row is there,
 * the handler does nothing. Some actions open a modal child form built from that row. The others
 * copy row columns into a Hashtable and send it with a fixed transaction code to the single
 * HisInterfac instance shared by all handlers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ipublic.Izy;
using WeldeDor.EldeRex;
using SkqExtensions;
using ZnybIybSydeLiaSheng.MyClass;

namespace ZnybIybSydeLiaSheng.MyFrm
{
    public class Frm5_1住院医保结算管理 : Frm_public住院医保结算管理系统
    {
        /// <summary>
        /// Shared by all handlers; its _czyxm value is sent as the operator name in the discharge
        /// and discharge-cancel requests.
        /// </summary>
        private readonly HisInterfac _hisInterfac = new HisInterfac();
        private IContainer components = null;
        public Frm5_1住院医保结算管理()
            : base("ybSydeLia")
        {
            InitializeComponent();
        }
        /// <summary>
        /// Hooked to Load in InitializeComponent, so the form runs the same refresh path as the
        /// Refresh button when it first opens.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            B刷新_Click(sender, e);
        }
        /// <summary>
        /// Only passes through to the base handler, which does the actual reload.
        /// </summary>
        protected override void B刷新_Click(object sender, EventArgs e)
        {
            base.B刷新_Click(sender, e);
        }
        protected override void B入院办理_Click(object sender, EventArgs e)
        {
            base.B入院办理_Click(sender, e);
            // Admission sends "21" and admission change sends "23". Both open the same dialog
            // through rybl, and the dialog receives the code.
            rybl("21");
        }
        protected override void B入院办理修改_Click(object sender, EventArgs e)
        {
            base.B入院办理修改_Click(sender, e);
            rybl("23");
        }

        /// <summary>
        /// Opens the admission dialog for the selected row and disposes it afterwards, because a
        /// form shown with ShowDialog is not disposed when it closes.
        /// </summary>
        private void rybl(string jybh)
        {
            // The as cast gives null when Tag is empty or holds another type, so the dialog is
            // skipped.
            var dr = Tag as DataRow;
            if (dr != null)
            {
                var frm = new Frm6_1入院办理(dr, jybh);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        protected override void B取消入院办理_Click(object sender, EventArgs e)
        {
            base.B取消入院办理_Click(sender, e);
            var dr = Tag as DataRow;
            if (dr != null)
            {
                // The DataRow indexer throws if any of these columns is missing from the row's
                // table.
                var hs = new Hashtable
                {
                    //住院号 医保号 社会保障卡号 中心病人ID MRN
                    {"prm_akc190", dr["prm_akc190"]},
                    {"prm_aac001", dr["prm_aac001"]},
                    {"prm_aka130", dr["prm_aka130"]},
                    {"prm_yab003", dr["prm_yab003"]},
                    {"prm_ykb065", dr["prm_ykb065"]}
                };
                // dr is passed by ref, so GetYb22 can replace the local reference; Tag itself is
                // not reassigned here.
                _hisInterfac.GetYb22(hs, ref dr, "22");
            }

        }

        protected override void B费用上传_Click(object sender, EventArgs e)
        {
            base.B费用上传_Click(sender, e);
            var dr = Tag as DataRow;
            if (dr != null)
            {
                var frm = new Frm6_3住院费用上传(dr);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        protected override void B取消上传费用_Click(object sender, EventArgs e)
        {
            base.B取消上传费用_Click(sender, e);
            var dr = Tag as DataRow;
            if (dr != null)
            {
                // This request sends the same keys as admission cancellation except prm_aac001.
                var hs = new Hashtable
                {
                    //住院号 社会保障卡号 中心病人ID MRN
                    {"prm_akc190", dr["prm_akc190"]},
                    {"prm_aka130", dr["prm_aka130"]},
                    {"prm_yab003", dr["prm_yab003"]},
                    {"prm_ykb065", dr["prm_ykb065"]}
                };
                _hisInterfac.GetYb33(hs, ref dr, "33");
            }
        }

        protected override void B出院办理_Click(object sender, EventArgs e)
        {
            base.B出院办理_Click(sender, e);
            var dr = Tag as DataRow;
            if (dr != null)
            {
                // The insured person number is read from xx_ylzh, not from the row's prm_aac001
                // column. prm_akc195 is fixed at "1", the eight ykd018–ykd025 surgery fields are
                // sent empty, and prm_ykc018 is the current clock time formatted by
                // ToDateTimeString.
                var hs = new Hashtable
                {
                    //住院号 医保人员编号 社会保障卡号 类别 出院时间 出院诊断名称 医院科别代码 床位号 结算经办人 	结算时间 	中心编号 出院诊断ICD 手术或操作ICD 手术或操作代码
                    {"prm_akc190", dr["prm_akc190"]},
                    {"prm_aac001", dr["xx_ylzh"]},
                    {"prm_aka130", dr["prm_aka130"]},
                    {"prm_akc195", "1"},
                    {"prm_akc194", dr["xx_cyrq"]},
                    {"prm_akc196", dr["QZZD_MC"]},
                    {"prm_ykc015", dr["XX_CYKB"]},
                    {"prm_ykc016", dr["XX_CWH"]},
                    {"prm_ykc017", _hisInterfac._czyxm},
                    {"prm_ykc018", DateTime.Now.ToDateTimeString()},
                    {"prm_yab003", dr["prm_yab003"]},
                    {"prm_ykd065", dr["QZZD_DM"]},
                    {"prm_ykd018", ""},
                    {"prm_ykd019", ""},
                    {"prm_ykd020", ""},
                    {"prm_ykd021", ""},
                    {"prm_ykd022", ""},
                    {"prm_ykd023", ""},
                    {"prm_ykd024", ""},
                    {"prm_ykd025", ""},
                    {"prm_ykb065", dr["prm_ykb065"]}
                };
                // No ref row is passed, so this call cannot hand back a changed row to this
                // handler.
                _hisInterfac.GetYb25(hs, "25");
            }
        }

        protected override void B取消出院办理_Click(object sender, EventArgs e)
        {
            base.B取消出院办理_Click(sender, e);
            var dr = Tag as DataRow;
            if (dr != null)
            {
                // The operator name and current time are sent as the settlement handler and
                // settlement time of the cancellation.
                var hs = new Hashtable
                {
                    //出院办理的作废操作, 需要输入： 	/// prm_akc190:住院号 prm_aac001:医保号  prm_aka130：社会保障卡号, prm_yab003:中心编号 prm_ykb065:医院his唯一主键	, 	/// prm_ykc141:结算经办人   prm_aae036:结算时间
                    {"prm_akc190", dr["prm_akc190"]},
                    {"prm_aac001", dr["prm_aac001"]},
                    {"prm_aka130", dr["prm_aka130"]},
                    {"prm_yab003", dr["prm_yab003"]},
                    {"prm_ykb065", dr["prm_ykb065"]},
                    {"prm_ykc141", _hisInterfac._czyxm},
                    {"prm_aae036", DateTime.Now.ToDateTimeString()}
                };
                _hisInterfac.GetYb26(hs, "26");
            }
        }

        protected override void B补偿结算_Click(object sender, EventArgs e)
        {
            base.B补偿结算_Click(sender, e);
            var dr = Tag as DataRow;
            if (dr != null)
            {
                // Settlement opens as a modal dialog built from the row, and the form is disposed
                // after it closes.
                var frm = new Frm6_7住院费用结算(dr);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        protected override void B打印结算单_Click(object sender, EventArgs e)
        {
            base.B打印结算单_Click(sender, e);
            var dr = Tag as DataRow;
            if (dr != null)
            {
                // Printing also needs prm_akc021 and prm_yka103 from the row, on top of the usual
                // identity keys.
                var hs = new Hashtable
                {
                    {"prm_akc190", dr["prm_akc190"]},
                    {"prm_yab003", dr["prm_yab003"]},
                    {"prm_aka130", dr["prm_aka130"]},
                    {"prm_akc021", dr["prm_akc021"]},
                    {"prm_yka103", dr["prm_yka103"]},
                    {"prm_ykb065", dr["prm_ykb065"]}
                };
                _hisInterfac.GetYb44(hs, "44");
            }
        }

        protected override void B取消补偿结算_Click(object sender, EventArgs e)
        {
            base.B取消补偿结算_Click(sender, e);
            var dr = Tag as DataRow;
            if (dr != null)
            {
                // Cancellation goes through the static GzGetYb42 rather than HisInterfac. It
                // passes "z" and the text of ZY_ZYH, which is an empty string when the column
                // holds DBNull.
                MyClass.MyClass.GzGetYb42("z", dr["ZY_ZYH"].ToString(), ref dr);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so only the base disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The inherited _bsZyxx binding source is wrapped in BeginInit/EndInit while the form's
        /// size and title are set and Load is hooked.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)_bsZyxx).BeginInit();
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(688, 553);
            Name = "Frm5_1住院医保结算管理";
            Text = "住院医保结算管理系统";
            Load += new EventHandler(Form1_Load);
            ((ISupportInitialize)_bsZyxx).EndInit();
            ResumeLayout(false);
        }
    }
}
