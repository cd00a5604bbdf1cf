/*
 * Shows HIS settlement records in inpatient or outpatient mode on top of a shared base query form.
 * The constructor stores the lowercased mode. On Load the form sets its title, copies the mode
 * into the base field _mz, and runs the data load once. The load override lets the base fill
 * _bsMain, then adds the grid columns. The cancel override runs the base cancel, then passes the
 * selected row held in Tag to GzGetYb42.
 */
using System;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnybIybBelsaNex.MyClass;

namespace ZnybIybBelsaNex.MyFrm
{
    public class Frm8_3HIS结算查询 : Ipublic.Ifrm.Frm_PublicHis结算查询
    {
        /// <summary>
        /// Holds the mode in lower case, so "Z" and "z" both match the checks in Load. A null mz
        /// throws at ToLower in the constructor.
        /// </summary>
        private readonly string _sMz;

        private System.ComponentModel.IContainer components = null;
        public Frm8_3HIS结算查询(string mz)
        {
            _sMz = mz.ToLower();


            InitializeComponent();
        }
        private void Frm获取疾病信息_Load(object sender, EventArgs e)
        {
            // Any mode other than "z" or "m" keeps the designer title "结算信息查询".
            if (_sMz == "z")
            {
                Text = "HIS住院结算查询";
            }
            else if (_sMz == "m")
            {
                Text = "HIS门诊结算查询";
            }

            // This is assigned before the data load call below, so any use of _mz during that load
            // sees this form's mode.
            _mz = _sMz;


            B获取数据_Click(sender, e);

        }

        protected override void B获取数据_Click(object sender, EventArgs e)
        {
            // The base call runs first. Each column below then binds to _bsMain by field name,
            // written exactly as given, mixed case included.
            base.B获取数据_Click(sender, e);

            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PRM_AKC190", "就诊编号", 130, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PRM_YKA103", "结算编号", 100, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PRM_AKA130", "支付类别", 65, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PRM_YKB065", "保险办法", 65, "中", "");
            // "F2" is the standard two-decimal numeric format, so a value of 12.5 shows as 12.50.
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PRM_YKA055", "费用总额", 65, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "prm_yka065", "个人支付", 65, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PRM_YKA248", "基本报销", 65, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PRM_YKA062", "大病报销", 65, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PRM_YKE030", "公务员报销", 65, "右", "F2");

            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "prm_003", "补充医疗", 65, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "prm_004", "离休医疗", 65, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "prm_005", "老红军医疗", 65, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "prm_006", "二乙医疗", 65, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "prm_007", "城镇医疗", 65, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "prm_008", "工伤医疗", 65, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "prm_009", "生育基金", 65, "右", "F2");
        }


        protected override void B取消结算_Click(object sender, EventArgs e)
        {
            base.B取消结算_Click(sender, e);

            // Follow-up happens only when Tag holds a DataRowView. Otherwise only the base cancel
            // has run.
            if (Tag is System.Data.DataRowView drv)
            {
                System.Data.DataRow dr = drv.Row;

                // Passes the lowercased mode and the row's ZY_ZYH value. The row goes by ref, so
                // GzGetYb42 may change or replace it.
                MyClass.MyClass.GzGetYb42(_sMz, dr["ZY_ZYH"].ToString(), ref dr);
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

        /// <summary>
        /// Wires the Load handler. Without it, the title and the first data load would never run.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm8_3HIS结算查询));
            this.SuspendLayout();
            // 
            // Frm8_3HIS结算查询
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(952, 488);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm8_3HIS结算查询";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "结算信息查询";
            this.Load += new System.EventHandler(this.Frm获取疾病信息_Load);
            this.ResumeLayout(false);

        }
    }
}
