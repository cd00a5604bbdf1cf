/*
 * Form that lists inpatient fee records for one grid row and uploads them. On load it copies the
 * row into the base form's fields and refreshes the list. The upload button runs the base handler
 * first, then uploads the records found in Tag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Ipublic.Izy;

namespace ZnybIybGuangXi.MyFrm {
    public class Frm6_3住院费用上传 : Frm_Public住院费用上传 {
        DataRow _drGrid;
        MyClass.MyClass _myClass = new MyClass.MyClass();
        private IContainer components = null;

        public Frm6_3住院费用上传(DataRow drGrid) {
            this._drGrid = drGrid;
            InitializeComponent();
        }

        private void Frm7_1住院费用上传_Load(object sender, EventArgs e) {
            // The refresh below runs only after these base fields are set.
            _drFzxxb = _drGrid;
            _ienum = "ybSydeLia";
            B刷新_Click(sender, e);
        }

        protected override void B未上传费用上传_Click(object sender, EventArgs e) {
            base.B未上传费用上传_Click(sender, e);

            var dt记录 = this.Tag as DataTable;
            // Tag is read after the base handler runs. If it is not a DataTable or has no rows,
            // the method returns without uploading.
            if (dt记录 == null || dt记录.Rows.Count == 0) return;

            // The form closes only when the upload returns true; otherwise it stays open.
            if (_myClass.UploadInpatientDetails(_drGrid, dt记录)) {
                this.Close();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ((ISupportInitialize)this.myC1FlexGrid1).BeginInit();
            this.SuspendLayout();
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(984, 561);
            this.Name = "Frm6_3住院费用上传";
            this.Load += new EventHandler(this.Frm7_1住院费用上传_Load);
            ((ISupportInitialize)this.myC1FlexGrid1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
