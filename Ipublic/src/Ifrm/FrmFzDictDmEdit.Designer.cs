namespace Ipublic.Ifrm
{
    partial class FrmFzDictDmEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFzDictDmEdit));
            this.T类别编码 = new ZnCommon.MyControl.MyTextBox();
            this.T类别名称 = new ZnCommon.MyControl.MyTextBox();
            this.T字典值 = new ZnCommon.MyControl.MyTextBox();
            this.T字典含义 = new ZnCommon.MyControl.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ButExit = new System.Windows.Forms.Button();
            this.ButSave = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.THIS对应名称 = new ZnCommon.MyControl.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.T默认值 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // T类别编码
            // 
            this.T类别编码.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T类别编码.Location = new System.Drawing.Point(102, 16);
            this.T类别编码.Name = "T类别编码";
            this.T类别编码.Size = new System.Drawing.Size(239, 23);
            this.T类别编码.TabIndex = 0;
            // 
            // T类别名称
            // 
            this.T类别名称.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T类别名称.Location = new System.Drawing.Point(102, 43);
            this.T类别名称.Name = "T类别名称";
            this.T类别名称.Size = new System.Drawing.Size(239, 23);
            this.T类别名称.TabIndex = 1;
            // 
            // T字典值
            // 
            this.T字典值.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T字典值.Location = new System.Drawing.Point(102, 70);
            this.T字典值.Name = "T字典值";
            this.T字典值.Size = new System.Drawing.Size(239, 23);
            this.T字典值.TabIndex = 2;
            // 
            // T字典含义
            // 
            this.T字典含义.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T字典含义.Location = new System.Drawing.Point(102, 97);
            this.T字典含义.Name = "T字典含义";
            this.T字典含义.Size = new System.Drawing.Size(239, 23);
            this.T字典含义.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(40, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "类别编码";
            // 
            // ButExit
            // 
            this.ButExit.AutoSize = true;
            this.ButExit.Image = ((System.Drawing.Image)(resources.GetObject("ButExit.Image")));
            this.ButExit.Location = new System.Drawing.Point(211, 212);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new System.Drawing.Size(81, 27);
            this.ButExit.TabIndex = 6;
            this.ButExit.Text = "返回[&X]";
            this.ButExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButExit.UseVisualStyleBackColor = true;
            this.ButExit.Click += new System.EventHandler(this.ButExit_Click);
            // 
            // ButSave
            // 
            this.ButSave.AutoSize = true;
            this.ButSave.Image = ((System.Drawing.Image)(resources.GetObject("ButSave.Image")));
            this.ButSave.Location = new System.Drawing.Point(103, 212);
            this.ButSave.Name = "ButSave";
            this.ButSave.Size = new System.Drawing.Size(81, 27);
            this.ButSave.TabIndex = 5;
            this.ButSave.Text = "保存[&S]";
            this.ButSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButSave.UseVisualStyleBackColor = true;
            this.ButSave.Click += new System.EventHandler(this.ButSave_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(20, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 17);
            this.label5.TabIndex = 9;
            this.label5.Text = "HIS对应名称";
            // 
            // THIS对应名称
            // 
            this.THIS对应名称.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.THIS对应名称.Location = new System.Drawing.Point(102, 124);
            this.THIS对应名称.Multiline = true;
            this.THIS对应名称.Name = "THIS对应名称";
            this.THIS对应名称.Size = new System.Drawing.Size(239, 49);
            this.THIS对应名称.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(40, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 17);
            this.label4.TabIndex = 7;
            this.label4.Text = "字典含义";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(52, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 17);
            this.label3.TabIndex = 6;
            this.label3.Text = "字典值";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(40, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "类别名称";
            // 
            // T默认值
            // 
            this.T默认值.AutoSize = true;
            this.T默认值.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.T默认值.Location = new System.Drawing.Point(50, 181);
            this.T默认值.Name = "T默认值";
            this.T默认值.Size = new System.Drawing.Size(63, 21);
            this.T默认值.TabIndex = 10;
            this.T默认值.Text = "默认值";
            this.T默认值.UseVisualStyleBackColor = true;
            // 
            // FrmFzDictDmEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(368, 260);
            this.Controls.Add(this.T默认值);
            this.Controls.Add(this.ButExit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ButSave);
            this.Controls.Add(this.T字典值);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.T字典含义);
            this.Controls.Add(this.THIS对应名称);
            this.Controls.Add(this.T类别名称);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.T类别编码);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFzDictDmEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "字典编辑";
            this.Load += new System.EventHandler(this.FrmFzDictDmEdit_Load);
            this.Shown += new System.EventHandler(this.FrmFzDictDmEdit_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZnCommon.MyControl.MyTextBox T类别编码;
        private ZnCommon.MyControl.MyTextBox T类别名称;
        private ZnCommon.MyControl.MyTextBox T字典值;
        private ZnCommon.MyControl.MyTextBox T字典含义;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private ZnCommon.MyControl.MyTextBox THIS对应名称;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button ButExit;
        private System.Windows.Forms.Button ButSave;
        private System.Windows.Forms.CheckBox T默认值;
    }
}
