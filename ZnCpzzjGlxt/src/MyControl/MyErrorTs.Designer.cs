namespace ZnCpzzjGlxt.MyControl
{
    partial class MyErrorTs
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lmess = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Lmess
            // 
            this.Lmess.AutoSize = true;
            this.Lmess.BackColor = System.Drawing.Color.White;
            this.Lmess.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lmess.Font = new System.Drawing.Font("微软雅黑", 38F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lmess.ForeColor = System.Drawing.Color.Red;
            this.Lmess.Location = new System.Drawing.Point(21, 22);
            this.Lmess.Name = "Lmess";
            this.Lmess.Padding = new System.Windows.Forms.Padding(20);
            this.Lmess.Size = new System.Drawing.Size(42, 108);
            this.Lmess.TabIndex = 0;
            this.Lmess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lmess.TextChanged += new System.EventHandler(this.Lmess_TextChanged);
            this.Lmess.Resize += new System.EventHandler(this.Lmess_Resize);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MyErrorTs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Red;
            this.Controls.Add(this.Lmess);
            this.Name = "MyErrorTs";
            this.Size = new System.Drawing.Size(107, 147);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Lmess;
        private System.Windows.Forms.Timer timer1;
    }
}
