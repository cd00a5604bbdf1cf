namespace Almenix.MyForm
{
    partial class Frm贵州医保数据导入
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.B旧医保数据导入 = new System.Windows.Forms.Button();
            this.T旧医保数据 = new System.Windows.Forms.Label();
            this.T新医保数据 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // B旧医保数据导入
            // 
            this.B旧医保数据导入.AutoSize = true;
            this.B旧医保数据导入.Location = new System.Drawing.Point(46, 12);
            this.B旧医保数据导入.Name = "B旧医保数据导入";
            this.B旧医保数据导入.Size = new System.Drawing.Size(374, 33);
            this.B旧医保数据导入.TabIndex = 0;
            this.B旧医保数据导入.Text = "旧医保数据导入";
            this.B旧医保数据导入.UseVisualStyleBackColor = true;
            this.B旧医保数据导入.Click += new System.EventHandler(this.B旧医保数据导入_Click);
            // 
            // T旧医保数据
            // 
            this.T旧医保数据.AutoSize = true;
            this.T旧医保数据.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T旧医保数据.Location = new System.Drawing.Point(14, 77);
            this.T旧医保数据.Name = "T旧医保数据";
            this.T旧医保数据.Size = new System.Drawing.Size(68, 17);
            this.T旧医保数据.TabIndex = 1;
            this.T旧医保数据.Text = "旧医保数据";
            // 
            // T新医保数据
            // 
            this.T新医保数据.AutoSize = true;
            this.T新医保数据.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T新医保数据.Location = new System.Drawing.Point(14, 111);
            this.T新医保数据.Name = "T新医保数据";
            this.T新医保数据.Size = new System.Drawing.Size(68, 17);
            this.T新医保数据.TabIndex = 2;
            this.T新医保数据.Text = "新医保数据";
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 158);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(476, 23);
            this.progressBar1.TabIndex = 3;
            // 
            // Frm贵州医保数据导入
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(476, 181);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.T新医保数据);
            this.Controls.Add(this.T旧医保数据);
            this.Controls.Add(this.B旧医保数据导入);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm贵州医保数据导入";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "医保旧数据导入";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button B旧医保数据导入;
        private System.Windows.Forms.Label T旧医保数据;
        private System.Windows.Forms.Label T新医保数据;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
