/*
 * Wraps a shared upload form around one data row passed at construction. Loading hands that row
 * and a fixed key to the base form and refreshes it. Upload runs the base upload, then turns the
 * detail rows left in Tag into a new table for HisClass.Run1103.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZnybIybTorraLia.MyClass;


namespace ZnybIybTorraLia.MyFrm
{
    public class Frm6_3住院费用上传 : Ipublic.Izy.Frm_Public住院费用上传
    {
        private DataRow _drGrid;
        private IContainer components = null;

        public Frm6_3住院费用上传(DataRow drGrid)
        {
            _drGrid = drGrid;
            InitializeComponent();
        }

        private void Frm7_1住院费用上传_Load(object sender, EventArgs e)
        {
            _drFzxxb = _drGrid;
            _ienum = "ybTorraLia";
            base.B刷新_Click(sender, e);
        }
        protected override void B未上传费用上传_Click(object sender, EventArgs e)
        {
            base.B未上传费用上传_Click(sender, e);

            DataTable dtDetail = Tag as DataTable;
            // Tag is read after the base upload, and a null or empty table returns before Run1103
            // is called.
            if (dtDetail == null || dtDetail.Rows.Count == 0)
            {
                return;
            }

            DataTable dt = MyClass.MyClass.GetScCfq();
            for (int i = 0; i < dtDetail.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                // UpScCfq fills the new row by ref from the detail row, the constructor's row and
                // the index i.
                MyClass.MyClass.UpScCfq(ref dr, dtDetail.Rows[i], _drGrid, i);
                dt.Rows.Add(dr);
            }
            if (HisClass.Run1103(_drGrid, dt))
            {
                // The button stays enabled when Run1103 returns false, so the upload can be
                // retried.
                B未上传费用上传.Enabled = false;
            }
        }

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
            ((ISupportInitialize)myC1FlexGrid1).BeginInit();
            SuspendLayout();
            myC1FlexGrid1.Rows.Count = 3;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(984, 561);
            Name = "Frm6_3住院费用上传";
            Load += new EventHandler(Frm7_1住院费用上传_Load);
            ((ISupportInitialize)myC1FlexGrid1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
