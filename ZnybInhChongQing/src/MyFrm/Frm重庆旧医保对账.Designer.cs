namespace ZnybInhChongQing.MyFrm
{
    partial class Frm重庆旧医保对账
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm重庆旧医保对账));
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.B取消结算 = new System.Windows.Forms.Button();
            this.B费用明细 = new System.Windows.Forms.Button();
            this.B结算信息 = new System.Windows.Forms.Button();
            this.C结算经办机构 = new System.Windows.Forms.ComboBox();
            this.C险种 = new System.Windows.Forms.ComboBox();
            this.myDateTime101 = new ZnCommon.MyControl.MyDateTime10();
            this.B医保结算对账 = new System.Windows.Forms.Button();
            this.B返回 = new System.Windows.Forms.Button();
            this.B开始查询 = new System.Windows.Forms.Button();
            this.C清算类别 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Lts = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.ChineseSimplified;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 42);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(1198, 469);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 4;
            this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid1_OwnerDrawCell);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.B取消结算);
            this.panel1.Controls.Add(this.B费用明细);
            this.panel1.Controls.Add(this.B结算信息);
            this.panel1.Controls.Add(this.C结算经办机构);
            this.panel1.Controls.Add(this.C险种);
            this.panel1.Controls.Add(this.myDateTime101);
            this.panel1.Controls.Add(this.B医保结算对账);
            this.panel1.Controls.Add(this.B返回);
            this.panel1.Controls.Add(this.B开始查询);
            this.panel1.Controls.Add(this.C清算类别);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1198, 42);
            this.panel1.TabIndex = 5;
            // 
            // B取消结算
            // 
            this.B取消结算.AutoSize = true;
            this.B取消结算.Location = new System.Drawing.Point(993, 7);
            this.B取消结算.Name = "B取消结算";
            this.B取消结算.Size = new System.Drawing.Size(66, 27);
            this.B取消结算.TabIndex = 18;
            this.B取消结算.Text = "取消结算";
            this.B取消结算.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.B取消结算.UseVisualStyleBackColor = true;
            this.B取消结算.Click += new System.EventHandler(this.B单据作废_Click);
            // 
            // B费用明细
            // 
            this.B费用明细.AutoSize = true;
            this.B费用明细.Location = new System.Drawing.Point(922, 7);
            this.B费用明细.Name = "B费用明细";
            this.B费用明细.Size = new System.Drawing.Size(66, 27);
            this.B费用明细.TabIndex = 17;
            this.B费用明细.Text = "费用明细";
            this.B费用明细.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.B费用明细.UseVisualStyleBackColor = true;
            this.B费用明细.Click += new System.EventHandler(this.B费用明细_Click);
            // 
            // B结算信息
            // 
            this.B结算信息.AutoSize = true;
            this.B结算信息.Location = new System.Drawing.Point(851, 7);
            this.B结算信息.Name = "B结算信息";
            this.B结算信息.Size = new System.Drawing.Size(66, 27);
            this.B结算信息.TabIndex = 16;
            this.B结算信息.Text = "结算信息";
            this.B结算信息.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.B结算信息.UseVisualStyleBackColor = true;
            this.B结算信息.Click += new System.EventHandler(this.B结算信息_Click);
            // 
            // C结算经办机构
            // 
            this.C结算经办机构.FormattingEnabled = true;
            this.C结算经办机构.Location = new System.Drawing.Point(593, 8);
            this.C结算经办机构.Name = "C结算经办机构";
            this.C结算经办机构.Size = new System.Drawing.Size(94, 25);
            this.C结算经办机构.TabIndex = 15;
            // 
            // C险种
            // 
            this.C险种.FormattingEnabled = true;
            this.C险种.Location = new System.Drawing.Point(297, 8);
            this.C险种.Name = "C险种";
            this.C险种.Size = new System.Drawing.Size(190, 25);
            this.C险种.TabIndex = 14;
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime101.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime101.Location = new System.Drawing.Point(13, 7);
            this.myDateTime101.MyCatpionText = "结算日期";
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new System.Drawing.Size(287, 27);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 13;
            this.myDateTime101.Value = "2021-09-16～2021-09-16";
            // 
            // B医保结算对账
            // 
            this.B医保结算对账.AutoSize = true;
            this.B医保结算对账.Location = new System.Drawing.Point(756, 7);
            this.B医保结算对账.Name = "B医保结算对账";
            this.B医保结算对账.Size = new System.Drawing.Size(90, 27);
            this.B医保结算对账.TabIndex = 12;
            this.B医保结算对账.Text = "医保结算对账";
            this.B医保结算对账.UseVisualStyleBackColor = true;
            this.B医保结算对账.Click += new System.EventHandler(this.B医保结算对账_Click);
            // 
            // B返回
            // 
            this.B返回.AutoSize = true;
            this.B返回.Location = new System.Drawing.Point(1064, 7);
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(58, 27);
            this.B返回.TabIndex = 11;
            this.B返回.Text = "返回";
            this.B返回.UseVisualStyleBackColor = true;
            this.B返回.Click += new System.EventHandler(this.B返回_Click);
            // 
            // B开始查询
            // 
            this.B开始查询.AutoSize = true;
            this.B开始查询.Location = new System.Drawing.Point(693, 7);
            this.B开始查询.Name = "B开始查询";
            this.B开始查询.Size = new System.Drawing.Size(58, 27);
            this.B开始查询.TabIndex = 10;
            this.B开始查询.Text = "查询";
            this.B开始查询.UseVisualStyleBackColor = true;
            this.B开始查询.Click += new System.EventHandler(this.B开始查询_Click_1);
            // 
            // C清算类别
            // 
            this.C清算类别.FormattingEnabled = true;
            this.C清算类别.Location = new System.Drawing.Point(493, 8);
            this.C清算类别.Name = "C清算类别";
            this.C清算类别.Size = new System.Drawing.Size(94, 25);
            this.C清算类别.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(163, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "对账类型";
            // 
            // Lts
            // 
            this.Lts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.Lts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Lts.Location = new System.Drawing.Point(0, 511);
            this.Lts.Name = "Lts";
            this.Lts.Size = new System.Drawing.Size(1198, 26);
            this.Lts.TabIndex = 7;
            this.Lts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Frm重庆旧医保对账
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1198, 537);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.Lts);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Frm重庆旧医保对账";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "医保结算对账";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox C清算类别;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button B返回;
        private System.Windows.Forms.Button B开始查询;
        private System.Windows.Forms.Button B医保结算对账;
        private ZnCommon.MyControl.MyDateTime10 myDateTime101;
        private System.Windows.Forms.ComboBox C险种;
        private System.Windows.Forms.ComboBox C结算经办机构;
        private System.Windows.Forms.Button B结算信息;
        private System.Windows.Forms.Button B费用明细;
        private System.Windows.Forms.Button B取消结算;
        private System.Windows.Forms.Label Lts;
    }
}
