/*
 * Loads a grid for one row, then after the base upload step passes the DataTable left in Tag to
 * HisClass.FymxAdd.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZnybIybHenanLuohe.MyFrm {
    public class Frm6_3住院费用上传: Ipublic.Izy.Frm_Public住院费用上传 {
        private DataRow    _drGrid;
        private IContainer    components = null;

        public Frm6_3住院费用上传(DataRow drGrid) {
            this._drGrid = drGrid;
            this.InitializeComponent();
        }

        private void Frm7_1住院费用上传_Load(object sender, EventArgs e) {
            // Both base fields are set before B刷新_Click so they are already in place when it runs.
            base._drFzxxb = _drGrid;
            base._ienum = "ybHenanLuohe";
            base.B刷新_Click(sender, e);
        }

        protected override void B未上传费用上传_Click(object sender, EventArgs e) {
            base.B未上传费用上传_Click(sender, e);
            DataTable _dt = this.Tag as DataTable;   
            // A missing or empty table in Tag ends the handler without calling FymxAdd.
            if(_dt == null || _dt.Rows.Count==0) {
                return;
            }
            // The form closes only when FymxAdd returns true; otherwise it stays open.
            if(MyClass.HisClass.FymxAdd("z",_drGrid,_dt)) {
                base.Close();
            }
        }
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(982, 553);
            this.Name = "Frm6_3住院费用上传";
            this.Load += new System.EventHandler(this.Frm7_1住院费用上传_Load);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
