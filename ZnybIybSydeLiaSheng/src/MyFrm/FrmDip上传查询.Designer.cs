namespace ZnybIybSydeLiaSheng.MyFrm
{
    partial class FrmDip上传查询
    {
        /// <summary> 必需的设计器变量。</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 清理所有正在使用的资源。</summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDip上传查询));
            panel1 = new System.Windows.Forms.Panel();
            myDateTime191 = new ZnCommon.MyControl.MyDateTime19();
            B刷新 = new System.Windows.Forms.Button();
            myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(myC1FlexGrid1)).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(myDateTime191);
            panel1.Controls.Add(B刷新);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Margin = new System.Windows.Forms.Padding(2);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(753, 40);
            panel1.TabIndex = 2;
            // 
            // myDateTime191
            // 
            myDateTime191.BackColor = System.Drawing.Color.Transparent;
            myDateTime191.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            myDateTime191.Location = new System.Drawing.Point(10, 7);
            myDateTime191.MyCatpionText = "数据上传时间";
            myDateTime191.Name = "myDateTime191";
            myDateTime191.Size = new System.Drawing.Size(418, 27);
            myDateTime191.StrRq = "今天";
            myDateTime191.TabIndex = 3;
            myDateTime191.Value = "2021-10-30 00:00:00～2021-10-30 23:59:59";
            // 
            // B刷新
            // 
            B刷新.AutoSize = true;
            B刷新.Image = (System.Drawing.Image)resources.GetObject("B刷新.Image");
            B刷新.Location = new System.Drawing.Point(440, 5);
            B刷新.Margin = new System.Windows.Forms.Padding(2);
            B刷新.Name = "B刷新";
            B刷新.Size = new System.Drawing.Size(82, 30);
            B刷新.TabIndex = 3;
            B刷新.Text = "查询";
            B刷新.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            B刷新.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            B刷新.UseVisualStyleBackColor = true;
            B刷新.Click += B刷新_Click;
            // 
            // myC1FlexGrid1
            // 
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            myC1FlexGrid1.Location = new System.Drawing.Point(0, 40);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 3;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            myC1FlexGrid1.Size = new System.Drawing.Size(753, 399);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 0;
            // 
            // FrmDip上传查询
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(223, 237, 255);
            ClientSize = new System.Drawing.Size(753, 439);
            Controls.Add(myC1FlexGrid1);
            Controls.Add(panel1);
            Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            Margin = new System.Windows.Forms.Padding(2);
            Name = "FrmDip上传查询";
            Text = "医疗保障基金结算清单质控反馈查询";
            Load += Frm医疗保障基金结算清单_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(myC1FlexGrid1)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.Button B刷新;
        private ZnCommon.MyControl.MyDateTime19 myDateTime191;
    }
}
