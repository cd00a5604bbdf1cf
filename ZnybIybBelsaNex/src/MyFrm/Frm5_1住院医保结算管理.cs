/*
 * Drives the inpatient insurance settlement screen: each overridden button runs the base handler
 * and takes the selected case row from Tag. It then either opens a modal child form on that row
 * (admission, charge upload, discharge, settlement) or, after a yes/no prompt, sends a
 * cancellation built from the row's prm_ columns. The string passed with each call picks the
 * transaction: 21 and 23 for admission, 22, 33 and 26 for the cancellations, 44 for printing.
 * Settlement cancellation goes through MyClass.GzGetYb42 instead. One HisInterfac instance serves
 * every call made through it and supplies the aae011 value.
 */
using WeldeDor.EldeRex;
using Ipublic.Izy;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnybIybBelsaNex.MyClass;

namespace ZnybIybBelsaNex.MyFrm
{
    /// <summary>
    /// Every handler calls the base handler first, then reads the selected case from Tag; if Tag is
    /// not a DataRow, the handler stops there.
    /// </summary>
    public class Frm5_1住院医保结算管理 : Frm_public住院医保结算管理系统 
    {
        readonly HisInterfac _hisInterfac = new HisInterfac();
        private IContainer components = null;

        public Frm5_1住院医保结算管理()
            : base("ybBelsaNex")
        {
            InitializeComponent();
        }
        /// <summary>
        /// Wired to Load at the end of InitializeComponent, so the base refresh runs once when the
        /// form opens.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            base.B刷新_Click(sender, e);
        }
        #region 入院办理
        protected override void B入院办理_Click(object sender, EventArgs e)
        {
            base.B入院办理_Click(sender, e);
            rybl("21");
        }

        protected override void B入院办理修改_Click(object sender, EventArgs e)
        {
            base.B入院办理修改_Click(sender, e);
            rybl("23");
        }

        /// <summary>
        /// One dialog serves both admission actions: jybh is "21" for a new registration and "23"
        /// for an amendment.
        /// </summary>
        void rybl(string jybh)
        {
            var dr = Tag as DataRow;
            if (dr == null) return;
            // The dialog receives the row itself, so any change it makes to the row's columns is
            // visible to this form after it closes.
            var frm = new Frm6_1入院办理(dr, jybh);
            frm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            frm.Dispose();
        }

        protected override void B取消入院办理_Click(object sender, EventArgs e)
        {
            base.B取消入院办理_Click(sender, e);

            var dr = Tag as DataRow;
            if (dr == null) return;
            // Answering no returns before anything is sent.
            if (ZnGeneral.JbMess("真的要取消入院登记吗?", "yesno") == false) return;
            // akc190, aac001 and ydbz come from the selected row, while aae011 comes from the
            // HisInterfac instance. A column missing from the row throws here, before any request
            // is sent.
            Hashtable htparm = new Hashtable()
            {
                {"akc190", dr["prm_akc190"]},{"aac001", dr["prm_aac001"]},
                {"aae011", _hisInterfac._czyxm},{"ydbz", dr["ydbz"]}
            };
            // dr is passed by ref, so the call may replace this local row reference.
            _hisInterfac.GetYb22(htparm, ref dr, "22");
        }
        #endregion

        #region 费用上传
        protected override void B费用上传_Click(object sender, EventArgs e)
        {
            base.B费用上传_Click(sender, e);
            var dr = Tag as DataRow;
            if (dr == null) return;
            var frm = new Frm6_3住院费用上传(dr);
            frm.ShowDialog();
            frm.Dispose();
        }

        protected override void B取消上传费用_Click(object sender, EventArgs e)
        {
            base.B取消上传费用_Click(sender, e);

            var dr = Tag as DataRow;
            if (dr == null) return;
            if (ZnGeneral.JbMess("真的要取消上传费用吗?", "yesno") == false) return;
            // Unlike the other cancellations, this one sends no aac001.
            Hashtable htparm = new Hashtable()
            {
                {"akc190", dr["prm_akc190"]},
                {"aae011", _hisInterfac._czyxm},{"ydbz", dr["ydbz"]}
            };
            _hisInterfac.GetYb33(htparm, ref dr, "33");
        }
        #endregion
       
        #region 出院办理
        protected override void B出院办理_Click(object sender, EventArgs e)
        {
            base.B出院办理_Click(sender, e);
            var dr = Tag as DataRow;
            if (dr == null) return;
            var frm = new Frm6_5出院办理(dr);
            frm.ShowDialog();
            frm.Dispose();
        }

        protected override void B取消出院办理_Click(object sender, EventArgs e)
        {
            base.B取消出院办理_Click(sender, e);
            var dr = Tag as DataRow;
            if (dr == null) return;
            if (ZnGeneral.JbMess("真的要取消出院办理吗?", "yesno") == false) return;
            // Carries the same four keys as the admission cancellation.
            Hashtable htparm = new Hashtable()
            {
                {"akc190", dr["prm_akc190"]}, {"aac001", dr["prm_aac001"]},
                {"aae011", _hisInterfac._czyxm}, {"ydbz", dr["ydbz"] }
            };
            // Unlike the admission and upload cancellations, no row is passed, so this call gets
            // no row to update.
            _hisInterfac.GetYb26(htparm, "26");
        }
        #endregion
       
        #region 补偿结算
        protected override void B补偿结算_Click(object sender, EventArgs e)
        {
            base.B补偿结算_Click(sender, e);
            var dr = Tag as DataRow;
            if (dr == null) return;
            var frm = new Frm6_7住院费用结算(dr);
            frm.ShowDialog();
            frm.Dispose();
        }
        /// <summary>
        /// 打印结算单
        /// </summary>
        protected override void B打印结算单_Click(object sender, EventArgs e)
        {
            base.B打印结算单_Click(sender, e);
            var dr = Tag as DataRow;
            if (dr == null) return;
            // Printing asks for no confirmation. The aaz216 key takes the row's prm_yka103 column,
            // so key and column names differ here. aka130 is included, which none of the
            // cancellations send.
            Hashtable ht = new Hashtable()
            {
                {"akc190", dr["prm_akc190"]}, {"aaz216", dr["prm_yka103"]},
                {"aka130", dr["prm_aka130"]}, {"ydbz", dr["ydbz"] }
            };
            _hisInterfac.GetYb44(ht, "44");
        }
        protected override void B取消补偿结算_Click(object sender, EventArgs e)
        {
            base.B取消补偿结算_Click(sender, e);
            var dr = Tag as DataRow;
            if (dr == null) return;
            if (ZnGeneral.JbMess("真的要取消补偿结算吗?", "yesno") == false) return;
            // Settlement is cancelled through MyClass using the hospital number ZY_ZYH, not a
            // parameter table.
            MyClass.MyClass.GzGetYb42("z", dr["ZY_ZYH"].ToString(), ref dr);
        }
        #endregion
       
        #region 自动生成的代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets up controls declared in the base. BeginInit and EndInit bracket the binding source
        /// and grid changes so they apply together, and the grid (688×488) sits in a 688×553 client
        /// area.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this._bsZyxx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(688, 488);
            // 
            // Frm5_1住院医保结算管理
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(688, 553);
            this.Name = "Frm5_1住院医保结算管理";
            this.Text = "住院医保结算管理系统";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this._bsZyxx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
