/*
 * Windows Forms dialog that takes a grid row, hands it to its base form on load and refreshes, and
 * on upload sends the table the base handler leaves in Tag, plus values read from that row, to
 * HisInterfac.ZymxSc. The row lives in _drGrid and is passed by ref, so the upload call can
 * replace it.
 */
using ZnCommon.ZnClass;
using Ipublic.Izy;
using ZnybIybBelsaNex.MyClass;
using WeldeDor.EldeRex;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZnybIybBelsaNex.MyFrm
{
    public class Frm6_3住院费用上传 : Frm_Public住院费用上传
    {
        private DataRow _drGrid;
        readonly HisInterfac _hisInterfac = new HisInterfac();
        private IContainer components = null;

        public Frm6_3住院费用上传(DataRow drGrid)
        {
            // Stored before InitializeComponent, since the Load handler wired there reads _drGrid.
            _drGrid = drGrid;
            InitializeComponent();
        }

        private void Frm7_1住院费用上传_Load(object sender, EventArgs e)
        {
            _drFzxxb = _drGrid;
            _ienum="ybBelsaNex";
            base.B刷新_Click(sender, e);
        }
        #region 未上传费用上传
        protected override void B未上传费用上传_Click(object sender, EventArgs e)
        {
            // The base handler runs first; uploading continues only if it leaves a non-empty
            // DataTable in Tag, otherwise the method returns.
            base.B未上传费用上传_Click(sender, e);
            var dt = Tag as DataTable;
            if (dt == null || dt.Rows.Count == 0)
            {
                return;
            }
            var dtScCfq = MyClass.MyClass.GetScCfq("z");
            Hashtable htYkb = new Hashtable()
            {
                {"akc190", _drGrid["prm_akc190"]},{"aac001", _drGrid["xx_ylzh"]},
                {"aka130", _drGrid["prm_aka130"]},{"aae011", _hisInterfac._czyxm},
                {"ydbz", _drGrid["ydbz"]}
            };
            // Uses the same "z" argument as GetScCfq above.
            Hashtable htCyrq = MyClass.MyClass.UpScCfq("z", _drGrid["XX_CYKB"].ToString(),
                _drGrid["ZZYS"].ToString(), "");
            // Because _drGrid goes by ref, later clicks use whatever row ZymxSc leaves there.
            _hisInterfac.ZymxSc(dtScCfq, htYkb, htCyrq, dt, "ykc120", ref _drGrid);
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
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm6_3住院费用上传
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(284, 161);
            this.Name = "Frm6_3住院费用上传";
            this.Load += new System.EventHandler(this.Frm7_1住院费用上传_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
