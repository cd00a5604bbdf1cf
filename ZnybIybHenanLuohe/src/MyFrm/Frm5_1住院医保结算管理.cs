/*
 * Runs the inpatient insurance settlement screen by extending a shared base form, which is given
 * the key "ybHenanLuohe". Each overridden button handler calls the base handler first. It then
 * reads the form's Tag as a DataRow and, if one is there, acts on it: it either opens a modal
 * dialog for admission, fee upload or settlement, or calls a HisClass method to cancel admission,
 * fees or settlement. Closing the form calls HisClass.Qt.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ipublic.Izy;
using ZnybIybHenanLuohe.MyClass;

namespace ZnybIybHenanLuohe.MyFrm
{
    public class Frm5_1住院医保结算管理 : Ipublic.Izy.Frm_public住院医保结算管理系统
    {
		private System.ComponentModel.IContainer components = null; 

		/// <summary>
		/// The discharge, print-settlement and settlement-line buttons are hidden once
		/// InitializeComponent has run, so users cannot reach these handlers from the UI.
		/// </summary>
		public Frm5_1住院医保结算管理() : base("ybHenanLuohe")
		{
			InitializeComponent();

			BT4出院办理.Visible = false;
            BT53打印结算单.Visible = false;
            BT54补偿结算线.Visible = false;
        }

		/// <summary>
		/// Runs the same refresh path as the refresh button when the form first opens.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			B刷新_Click(sender, e);
		}
		#region 自定义方法
		protected override void B刷新_Click(object sender, EventArgs e)
		{
			base.B刷新_Click(sender, e);
		}
		protected override void B入院办理_Click(object sender, EventArgs e)
		{
			base.B入院办理_Click(sender, e);
            rybl("A");
        }
		protected override void B入院办理修改_Click(object sender, EventArgs e)
		{
			base.B入院办理修改_Click(sender, e);
			rybl("E");
        }
        /// <summary>
        /// Shared by the admission and admission-edit handlers, which pass "A" and "E" as the
        /// operation code for Frm6_1入院办理. If Tag is null or not a DataRow, nothing happens. The
        /// dialog is modal and is disposed as soon as it closes.
        /// </summary>
        private void rybl(string p_CZLX)
        {
            DataRow brxx = this.Tag as DataRow;
            if (brxx != null)
            {
                Frm6_1入院办理 f = new Frm6_1入院办理(brxx, p_CZLX);
                f.ShowDialog();
                f.Dispose();
            }
        }
        /// <summary>
        /// The base handler runs before RydjDel is given the current row.
        /// </summary>
        protected override void B取消入院办理_Click(object sender, EventArgs e)
		{
			base.B取消入院办理_Click(sender, e);
            DataRow brxx = this.Tag as DataRow;
            if (brxx != null)
            {
                HisClass.RydjDel(brxx);
            }
        }
		protected override void B费用上传_Click(object sender, EventArgs e)
		{
			base.B费用上传_Click(sender, e);
            DataRow brxx = this.Tag as DataRow;
            if (brxx != null)
            {
                Frm6_3住院费用上传 f = new Frm6_3住院费用上传(brxx);
                f.ShowDialog();
                f.Dispose();
            }
        }
		protected override void B取消上传费用_Click(object sender, EventArgs e)
		{
			base.B取消上传费用_Click(sender, e);
            DataRow brxx = this.Tag as DataRow;
            if (brxx != null)
            {
                HisClass.FymxDel(brxx);
            }
        }
		protected override void B出院办理_Click(object sender, EventArgs e)
		{
			base.B出院办理_Click(sender, e);
            DataRow brxx = this.Tag as DataRow;
            if (brxx != null)
            {
            }
        }
		protected override void B取消出院办理_Click(object sender, EventArgs e)
		{
			base.B取消出院办理_Click(sender, e);
            DataRow brxx = this.Tag as DataRow;
            if (brxx != null)
            {
            }
        }
		protected override void B补偿结算_Click(object sender, EventArgs e)
		{
			base.B补偿结算_Click(sender, e);
            DataRow brxx = this.Tag as DataRow;
            if (brxx != null)
            {
                Frm6_7住院费用结算 f = new Frm6_7住院费用结算(brxx);
                f.ShowDialog();
                f.Dispose();
            }
        }
		protected override void B打印结算单_Click(object sender, EventArgs e)
		{
			base.B打印结算单_Click(sender, e);
            DataRow brxx = this.Tag as DataRow;
            if (brxx != null)
            {
            }
        }
		protected override void B取消补偿结算_Click(object sender, EventArgs e)
		{
			base.B取消补偿结算_Click(sender, e);
            DataRow brxx = this.Tag as DataRow;
            if (brxx != null)
            {
                // Passes "z", the row's ZY_ZYH value as text, and the row itself. If the row has
                // no ZY_ZYH column, the DataRow indexer throws.
                HisClass.ZyjsDel("z",brxx["ZY_ZYH"].ToString(), brxx);
            }
        }
        #endregion 自定义方法

        /// <summary>
        /// Calls HisClass.Qt every time the closing event fires.
        /// </summary>
        private void Frm5_1住院医保结算管理_FormClosing(object sender, FormClosingEventArgs e)
        {
            HisClass.Qt();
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
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm5_1住院医保结算管理_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this._bsZyxx)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
			this.ResumeLayout(false);

		}
    }
}
