namespace Almenix
{
	partial class Form1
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
			this.B撤销全部上传 = new System.Windows.Forms.Button();
			this.B清空所有销售流水号 = new System.Windows.Forms.Button();
			this.B获取所有销售流水号 = new System.Windows.Forms.Button();
			this.B更新追溯码 = new System.Windows.Forms.Button();
			this.B获取销售流水号2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// B撤销全部上传
			// 
			this.B撤销全部上传.AutoSize = true;
			this.B撤销全部上传.Location = new System.Drawing.Point(24, 28);
			this.B撤销全部上传.Name = "B撤销全部上传";
			this.B撤销全部上传.Size = new System.Drawing.Size(100, 33);
			this.B撤销全部上传.TabIndex = 31;
			this.B撤销全部上传.Text = "撤销全部上传";
			this.B撤销全部上传.UseVisualStyleBackColor = true;
			this.B撤销全部上传.Click += new System.EventHandler(this.B撤销全部上传_Click);
			// 
			// B清空所有销售流水号
			// 
			this.B清空所有销售流水号.AutoSize = true;
			this.B清空所有销售流水号.Location = new System.Drawing.Point(130, 28);
			this.B清空所有销售流水号.Name = "B清空所有销售流水号";
			this.B清空所有销售流水号.Size = new System.Drawing.Size(123, 33);
			this.B清空所有销售流水号.TabIndex = 32;
			this.B清空所有销售流水号.Text = "清空所有销售流水号";
			this.B清空所有销售流水号.UseVisualStyleBackColor = true;
			this.B清空所有销售流水号.Click += new System.EventHandler(this.B清空所有销售流水号_Click);
			// 
			// B获取所有销售流水号
			// 
			this.B获取所有销售流水号.AutoSize = true;
			this.B获取所有销售流水号.Location = new System.Drawing.Point(259, 28);
			this.B获取所有销售流水号.Name = "B获取所有销售流水号";
			this.B获取所有销售流水号.Size = new System.Drawing.Size(123, 33);
			this.B获取所有销售流水号.TabIndex = 33;
			this.B获取所有销售流水号.Text = "获取所有销售流水号";
			this.B获取所有销售流水号.UseVisualStyleBackColor = true;
			this.B获取所有销售流水号.Click += new System.EventHandler(this.B获取所有销售流水号_Click);
			// 
			// B更新追溯码
			// 
			this.B更新追溯码.AutoSize = true;
			this.B更新追溯码.Location = new System.Drawing.Point(541, 28);
			this.B更新追溯码.Name = "B更新追溯码";
			this.B更新追溯码.Size = new System.Drawing.Size(75, 33);
			this.B更新追溯码.TabIndex = 34;
			this.B更新追溯码.Text = "更新追溯码";
			this.B更新追溯码.UseVisualStyleBackColor = true;
			this.B更新追溯码.Click += new System.EventHandler(this.B更新追溯码_Click);
			// 
			// B获取销售流水号2
			// 
			this.B获取销售流水号2.AutoSize = true;
			this.B获取销售流水号2.Location = new System.Drawing.Point(388, 28);
			this.B获取销售流水号2.Name = "B获取销售流水号2";
			this.B获取销售流水号2.Size = new System.Drawing.Size(123, 33);
			this.B获取销售流水号2.TabIndex = 35;
			this.B获取销售流水号2.Text = "获取销售流水号2";
			this.B获取销售流水号2.UseVisualStyleBackColor = true;
			this.B获取销售流水号2.Click += new System.EventHandler(this.B获取销售流水号2_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(698, 90);
			this.Controls.Add(this.B获取销售流水号2);
			this.Controls.Add(this.B更新追溯码);
			this.Controls.Add(this.B获取所有销售流水号);
			this.Controls.Add(this.B清空所有销售流水号);
			this.Controls.Add(this.B撤销全部上传);
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Form1";
			this.TopMost = true;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Button B撤销全部上传;
		private System.Windows.Forms.Button B清空所有销售流水号;
		private System.Windows.Forms.Button B获取所有销售流水号;
		private System.Windows.Forms.Button B更新追溯码;
		private System.Windows.Forms.Button B获取销售流水号2;
	}
}
