using System.Windows.Forms;
using Almenix.Properties;
using ZnCommon.MyControl;

namespace Almenix.MyFrm下载_对码
{
    partial class Frm医保收费项目对码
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm医保收费项目对码));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvYp_ypxxb = new MyDataGridView();
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox1 = new MyComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ButShowAll = new ZnCommon.MyControl.MyButtonRzz();
            this.TxtQuery = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myPanel3 = new ZnCommon.MyControl.MyPanel();
            this.myComboBox1 = new ZnCommon.MyControl.MyComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.B表列 = new ZnCommon.MyControl.MyButtonRzz();
            this.G开始查询 = new ZnCommon.MyControl.MyButtonRzz();
            this.label3 = new System.Windows.Forms.Label();
            this.B全显 = new ZnCommon.MyControl.MyButtonRzz();
            this.tTextBoxEx1 = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B刷新数据 = new System.Windows.Forms.ToolStripButton();
            this.B未上传项目上传 = new System.Windows.Forms.ToolStripButton();
            this.B撤销所有上传项目 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.B当前行上传 = new System.Windows.Forms.ToolStripButton();
            this.B撤销当前行上传 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvYp_ypxxb)).BeginInit();
            this.myPanel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.myPanel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 31);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(5);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(5);
            this.splitContainer1.Size = new System.Drawing.Size(1461, 548);
            this.splitContainer1.SplitterDistance = 731;
            this.splitContainer1.TabIndex = 13;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvYp_ypxxb);
            this.groupBox1.Controls.Add(this.myPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox1.Size = new System.Drawing.Size(721, 538);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "医院项目信息（双击清除编码）";
            // 
            // dgvYp_ypxxb
            // 
            this.dgvYp_ypxxb.AllowUserToAddRows = false;
            this.dgvYp_ypxxb.AllowUserToDeleteRows = false;
            this.dgvYp_ypxxb.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvYp_ypxxb.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvYp_ypxxb.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvYp_ypxxb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvYp_ypxxb.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvYp_ypxxb.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvYp_ypxxb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvYp_ypxxb.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvYp_ypxxb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvYp_ypxxb.EnableHeadersVisualStyles = false;
            this.dgvYp_ypxxb.IsDataRow = false;
            this.dgvYp_ypxxb.Location = new System.Drawing.Point(6, 54);
            this.dgvYp_ypxxb.Name = "dgvYp_ypxxb";
            this.dgvYp_ypxxb.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvYp_ypxxb.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvYp_ypxxb.RowHeadersWidth = 40;
            this.dgvYp_ypxxb.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DarkMagenta;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            this.dgvYp_ypxxb.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvYp_ypxxb.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvYp_ypxxb.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            this.dgvYp_ypxxb.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvYp_ypxxb.RowTemplate.Height = 20;
            this.dgvYp_ypxxb.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvYp_ypxxb.ShowCellToolTips = false;
            this.dgvYp_ypxxb.Size = new System.Drawing.Size(709, 478);
            this.dgvYp_ypxxb.TabIndex = 2;
            this.dgvYp_ypxxb.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvYp_ypxxb_CellEnter);
            this.dgvYp_ypxxb.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvYp_ypxxb_MouseClick);
            this.dgvYp_ypxxb.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvYp_ypxxb_MouseDoubleClick);
            // 
            // myPanel2
            // 
            this.myPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel2.BackgroundImage")));
            this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel2.Controls.Add(this.label2);
            this.myPanel2.Controls.Add(this.comboBox1);
            this.myPanel2.Controls.Add(this.label1);
            this.myPanel2.Controls.Add(this.ButShowAll);
            this.myPanel2.Controls.Add(this.TxtQuery);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(6, 22);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(709, 32);
            this.myPanel2.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(549, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 22;
            this.label2.Text = "类别筛选";
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox1.DropDownHeight = 300;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.IntegralHeight = false;
            this.comboBox1.Location = new System.Drawing.Point(608, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(87, 25);
            this.comboBox1.TabIndex = 21;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 12;
            this.label1.Text = "智能检索";
            // 
            // ButShowAll
            // 
            this.ButShowAll.AutoSize = true;
            this.ButShowAll.BackColor = System.Drawing.Color.Transparent;
            this.ButShowAll.FlatAppearance.BorderSize = 0;
            this.ButShowAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButShowAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButShowAll.Location = new System.Drawing.Point(310, 3);
            this.ButShowAll.Name = "ButShowAll";
            this.ButShowAll.Size = new System.Drawing.Size(42, 27);
            this.ButShowAll.TabIndex = 3;
            this.ButShowAll.Text = "全显";
            this.ButShowAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButShowAll.UseVisualStyleBackColor = false;
            this.ButShowAll.Click += new System.EventHandler(this.ButShowAll_Click);
            // 
            // TxtQuery
            // 
            this.TxtQuery.Location = new System.Drawing.Point(72, 5);
            this.TxtQuery.Name = "TxtQuery";
            this.TxtQuery.Size = new System.Drawing.Size(232, 23);
            this.TxtQuery.TabIndex = 0;
            this.TxtQuery.TextChanged += new System.EventHandler(this.TxtQuery_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.myC1FlexGrid1);
            this.groupBox2.Controls.Add(this.myPanel3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(5, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox2.Size = new System.Drawing.Size(716, 538);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "医保项目信息（双击修改编码, 按医保编码、名称、批准文号检索）";
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1._dictSubTotal = null;
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.IncludeColumnHeaders;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(6, 54);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.MultiRange;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(704, 478);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 7;
            this.myC1FlexGrid1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.myC1FlexGrid1_MouseDoubleClick);
            // 
            // myPanel3
            // 
            this.myPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel3.BackgroundImage")));
            this.myPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel3.Controls.Add(this.myComboBox1);
            this.myPanel3.Controls.Add(this.label5);
            this.myPanel3.Controls.Add(this.textBox1);
            this.myPanel3.Controls.Add(this.label4);
            this.myPanel3.Controls.Add(this.B表列);
            this.myPanel3.Controls.Add(this.G开始查询);
            this.myPanel3.Controls.Add(this.label3);
            this.myPanel3.Controls.Add(this.B全显);
            this.myPanel3.Controls.Add(this.tTextBoxEx1);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel3.Location = new System.Drawing.Point(6, 22);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(704, 32);
            this.myPanel3.TabIndex = 4;
            // 
            // myComboBox1
            // 
            this.myComboBox1.DropDownHeight = 300;
            this.myComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myComboBox1.FormattingEnabled = true;
            this.myComboBox1.IntegralHeight = false;
            this.myComboBox1.Items.AddRange(new object[] {
            "",
            "西药中成药",
            "中药饮片",
            "中药配方颗粒",
            "医疗机构制剂",
            "医疗服务项目",
            "医用耗材"});
            this.myComboBox1.Location = new System.Drawing.Point(44, 4);
            this.myComboBox1.Name = "myComboBox1";
            this.myComboBox1.Size = new System.Drawing.Size(107, 25);
            this.myComboBox1.TabIndex = 23;
            this.myComboBox1.SelectedIndexChanged += new System.EventHandler(this.myComboBox1_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(157, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 17);
            this.label5.TabIndex = 17;
            this.label5.Text = "名称";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(377, 5);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(134, 23);
            this.textBox1.TabIndex = 16;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tTextBoxEx1_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(339, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 17);
            this.label4.TabIndex = 15;
            this.label4.Text = "厂家";
            // 
            // B表列
            // 
            this.B表列.AutoSize = true;
            this.B表列.BackColor = System.Drawing.Color.Transparent;
            this.B表列.FlatAppearance.BorderSize = 0;
            this.B表列.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B表列.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B表列.Location = new System.Drawing.Point(637, 3);
            this.B表列.Name = "B表列";
            this.B表列.Size = new System.Drawing.Size(42, 27);
            this.B表列.TabIndex = 14;
            this.B表列.Text = "表列";
            this.B表列.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B表列.UseVisualStyleBackColor = true;
            this.B表列.Click += new System.EventHandler(this.B表列_Click);
            // 
            // G开始查询
            // 
            this.G开始查询.AutoSize = true;
            this.G开始查询.BackColor = System.Drawing.Color.Transparent;
            this.G开始查询.FlatAppearance.BorderSize = 0;
            this.G开始查询.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.G开始查询.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.G开始查询.Location = new System.Drawing.Point(517, 3);
            this.G开始查询.Name = "G开始查询";
            this.G开始查询.Size = new System.Drawing.Size(66, 27);
            this.G开始查询.TabIndex = 13;
            this.G开始查询.Text = "开始查询";
            this.G开始查询.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.G开始查询.UseVisualStyleBackColor = true;
            this.G开始查询.Click += new System.EventHandler(this.G开始查询_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(6, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 17);
            this.label3.TabIndex = 12;
            this.label3.Text = "检索";
            // 
            // B全显
            // 
            this.B全显.AutoSize = true;
            this.B全显.BackColor = System.Drawing.Color.Transparent;
            this.B全显.FlatAppearance.BorderSize = 0;
            this.B全显.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B全显.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B全显.Location = new System.Drawing.Point(589, 3);
            this.B全显.Name = "B全显";
            this.B全显.Size = new System.Drawing.Size(42, 27);
            this.B全显.TabIndex = 3;
            this.B全显.Text = "全显";
            this.B全显.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B全显.UseVisualStyleBackColor = true;
            this.B全显.Click += new System.EventHandler(this.B全显_Click);
            // 
            // tTextBoxEx1
            // 
            this.tTextBoxEx1.Location = new System.Drawing.Point(195, 5);
            this.tTextBoxEx1.Name = "tTextBoxEx1";
            this.tTextBoxEx1.Size = new System.Drawing.Size(138, 23);
            this.tTextBoxEx1.TabIndex = 0;
            this.tTextBoxEx1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tTextBoxEx1_KeyPress);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B刷新数据,
            this.B未上传项目上传,
            this.B撤销所有上传项目,
            this.toolStripSeparator1,
            this.B当前行上传,
            this.B撤销当前行上传});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1461, 31);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B刷新数据
            // 
            this.B刷新数据.Image = global::Almenix.Properties.Resources.arrow_refresh;
            this.B刷新数据.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B刷新数据.Margin = new System.Windows.Forms.Padding(5);
            this.B刷新数据.Name = "B刷新数据";
            this.B刷新数据.Size = new System.Drawing.Size(76, 21);
            this.B刷新数据.Text = "刷新数据";
            this.B刷新数据.Click += new System.EventHandler(this.B刷新数据_Click);
            // 
            // B未上传项目上传
            // 
            this.B未上传项目上传.Image = global::Almenix.Properties.Resources.jbok;
            this.B未上传项目上传.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B未上传项目上传.Margin = new System.Windows.Forms.Padding(5);
            this.B未上传项目上传.Name = "B未上传项目上传";
            this.B未上传项目上传.Size = new System.Drawing.Size(112, 21);
            this.B未上传项目上传.Text = "未上传项目上传";
            this.B未上传项目上传.Click += new System.EventHandler(this.B未上传项目上传_Click);
            // 
            // B撤销所有上传项目
            // 
            this.B撤销所有上传项目.Image = global::Almenix.Properties.Resources.A00644;
            this.B撤销所有上传项目.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B撤销所有上传项目.Margin = new System.Windows.Forms.Padding(5);
            this.B撤销所有上传项目.Name = "B撤销所有上传项目";
            this.B撤销所有上传项目.Size = new System.Drawing.Size(124, 21);
            this.B撤销所有上传项目.Text = "撤销所有上传项目";
            this.B撤销所有上传项目.Click += new System.EventHandler(this.B撤销所有上传项目_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // B当前行上传
            // 
            this.B当前行上传.Image = global::Almenix.Properties.Resources.jbok;
            this.B当前行上传.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B当前行上传.Margin = new System.Windows.Forms.Padding(5);
            this.B当前行上传.Name = "B当前行上传";
            this.B当前行上传.Size = new System.Drawing.Size(88, 21);
            this.B当前行上传.Text = "当前行上传";
            this.B当前行上传.Click += new System.EventHandler(this.B当前行上传_Click);
            // 
            // B撤销当前行上传
            // 
            this.B撤销当前行上传.Image = global::Almenix.Properties.Resources.A00644;
            this.B撤销当前行上传.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B撤销当前行上传.Margin = new System.Windows.Forms.Padding(5);
            this.B撤销当前行上传.Name = "B撤销当前行上传";
            this.B撤销当前行上传.Size = new System.Drawing.Size(112, 21);
            this.B撤销当前行上传.Text = "撤销当前行上传";
            this.B撤销当前行上传.Click += new System.EventHandler(this.B撤销当前行上传_Click);
            // 
            // Frm医保收费项目对码
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1461, 579);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm医保收费项目对码";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "医保收费项目对码";
            this.Load += new System.EventHandler(this.Frm医保收费项目对码_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvYp_ypxxb)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox TxtQuery;
        private System.Windows.Forms.Label label1;
        private MyButtonRzz ButShowAll;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private ZnCommon.MyControl.MyPanel myPanel2;
        private ZnCommon.MyControl.MyPanel myPanel3;
        private System.Windows.Forms.Label label3;
        private MyDataGridView dgvYp_ypxxb;
        private MyButtonRzz B全显;
        private System.Windows.Forms.TextBox tTextBoxEx1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private MyButtonRzz G开始查询;
        private System.Windows.Forms.Label label2;
        private MyComboBox comboBox1;
        private MyButtonRzz B表列;
        private MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B未上传项目上传;
        private System.Windows.Forms.ToolStripButton B撤销所有上传项目;
        private System.Windows.Forms.ToolStripButton B撤销当前行上传;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox1;
        private MyComboBox myComboBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton B当前行上传;
        private System.Windows.Forms.ToolStripButton B刷新数据;


    }
}
