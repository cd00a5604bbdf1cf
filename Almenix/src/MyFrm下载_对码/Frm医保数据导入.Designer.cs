using System.Drawing;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnDatabaseConnection.Model;

namespace Almenix.MyFrm下载_对码
{
    partial class Frm医保数据导入
    {
        private ToolStrip toolStrip1;
        private ToolStripButton B下载数据;
        private ToolStripButton B返回系统;
        private Panel myPanel1;
        private ToolStripButton B删除所有数据;
        private MyC1FlexGridPage myC1FlexGridPage1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox comLx;
        private ToolStripButton BAccess数据导入;
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm医保数据导入));
            this.myPanel1 = new Panel();
            this.toolStrip1 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.comLx = new ToolStripComboBox();
            this.B下载数据 = new ToolStripButton();
            this.BAccess数据导入 = new ToolStripButton();
            this.B返回系统 = new ToolStripButton();
            this.B删除所有数据 = new ToolStripButton();
            this.myC1FlexGridPage1 = new MyC1FlexGridPage();
            this.myPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = Color.Transparent;
            this.myPanel1.Controls.Add(this.toolStrip1);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Location = new Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new Size(940, 35);
            this.myPanel1.TabIndex = 17;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = Almenix.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.Dock = DockStyle.Fill;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel1,
            this.comLx,
            this.B下载数据,
            this.BAccess数据导入,
            this.B返回系统,
            this.B删除所有数据});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(940, 35);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Margin = new Padding(5, 5, 0, 5);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(56, 25);
            this.toolStripLabel1.Text = "类型类型";
            // 
            // comLx
            // 
            this.comLx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comLx.Items.AddRange(new object[] {
            "西药中成药",
            "中药饮片",
            "中药配方颗粒",
            "医疗机构制剂",
            "医疗服务项目",
            "医用耗材"});
            this.comLx.Margin = new Padding(5);
            this.comLx.Name = "comLx";
            this.comLx.Size = new Size(130, 25);
            this.comLx.SelectedIndexChanged += new System.EventHandler(this.comLx_SelectedIndexChanged);
            // 
            // B下载数据
            // 
            this.B下载数据.Image = Almenix.Properties.Resources.arrow_refresh;
            this.B下载数据.ImageTransparentColor = Color.Magenta;
            this.B下载数据.Margin = new Padding(5);
            this.B下载数据.Name = "B下载数据";
            this.B下载数据.Size = new Size(105, 25);
            this.B下载数据.Text = "Excel数据导入";
            this.B下载数据.Click += new System.EventHandler(this.BExcel数据导入_Click);
            // 
            // BAccess数据导入
            // 
            this.BAccess数据导入.Image = Almenix.Properties.Resources.arrow_refresh;
            this.BAccess数据导入.ImageTransparentColor = Color.Magenta;
            this.BAccess数据导入.Margin = new Padding(5);
            this.BAccess数据导入.Name = "BAccess数据导入";
            this.BAccess数据导入.Size = new Size(115, 25);
            this.BAccess数据导入.Text = "Access数据导入";
            this.BAccess数据导入.Click += new System.EventHandler(this.BAccess数据导入_Click);
            // 
            // B返回系统
            // 
            this.B返回系统.Image = Almenix.Properties.Resources.exit;
            this.B返回系统.ImageTransparentColor = Color.Magenta;
            this.B返回系统.Margin = new Padding(5);
            this.B返回系统.Name = "B返回系统";
            this.B返回系统.Size = new Size(76, 25);
            this.B返回系统.Text = "返回系统";
            this.B返回系统.Click += new System.EventHandler(this.B返回系统_Click);
            // 
            // B删除所有数据
            // 
            this.B删除所有数据.Alignment = ToolStripItemAlignment.Right;
            this.B删除所有数据.Image = Almenix.Properties.Resources.A00644;
            this.B删除所有数据.ImageTransparentColor = Color.Magenta;
            this.B删除所有数据.Name = "B删除所有数据";
            this.B删除所有数据.Size = new Size(100, 32);
            this.B删除所有数据.Text = "删除所有数据";
            this.B删除所有数据.Click += new System.EventHandler(this.B删除所有数据_Click);
            // 
            // myC1FlexGridPage1
            // 
            this.myC1FlexGridPage1._skqPageInputModel = null;
            this.myC1FlexGridPage1._skqPageOut = null;
            this.myC1FlexGridPage1.BackColor = Color.FromArgb(223, 237, 255);
            this.myC1FlexGridPage1.Dock = DockStyle.Fill;
            this.myC1FlexGridPage1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myC1FlexGridPage1.Location = new Point(0, 35);
            this.myC1FlexGridPage1.Name = "myC1FlexGridPage1";
            this.myC1FlexGridPage1.Size = new Size(940, 453);
            this.myC1FlexGridPage1.TabIndex = 19;
            // 
            // Frm医保数据导入
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(940, 488);
            this.Controls.Add(this.myC1FlexGridPage1);
            this.Controls.Add(this.myPanel1);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm医保数据导入";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "医保三大目录数据导入";
            this.Load += new System.EventHandler(this.Frm医保信息下载_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
