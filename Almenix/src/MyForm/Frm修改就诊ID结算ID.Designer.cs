using System.Drawing;
using System.Windows.Forms;
using ZnCommon.MyControl;

namespace Almenix.MyForm
{
    partial class Frm修改就诊ID结算ID
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MyTextBox myTextBox1;
        private Label label1;
        private Label label2;
        private MyTextBox T住院号;
        private Label label3;
        private MyTextBox T姓名;
        private Label label4;
        private MyTextBox B就诊ID;
        private Label label5;
        private MyTextBox B结算ID;
        private Button B确定;
        private Button B返回;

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
            this.myTextBox1 = new ZnCommon.MyControl.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.T住院号 = new ZnCommon.MyControl.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.T姓名 = new ZnCommon.MyControl.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.B就诊ID = new ZnCommon.MyControl.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.B结算ID = new ZnCommon.MyControl.MyTextBox();
            this.B确定 = new System.Windows.Forms.Button();
            this.B返回 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // myTextBox1
            // 
            this.myTextBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox1.Location = new System.Drawing.Point(58, 17);
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.ReadOnly = true;
            this.myTextBox1.Size = new System.Drawing.Size(70, 23);
            this.myTextBox1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "标识ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(132, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "住院号";
            // 
            // T住院号
            // 
            this.T住院号.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T住院号.Location = new System.Drawing.Point(177, 17);
            this.T住院号.Name = "T住院号";
            this.T住院号.ReadOnly = true;
            this.T住院号.Size = new System.Drawing.Size(100, 23);
            this.T住院号.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(281, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "姓名";
            // 
            // T姓名
            // 
            this.T姓名.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T姓名.Location = new System.Drawing.Point(314, 17);
            this.T姓名.Name = "T姓名";
            this.T姓名.ReadOnly = true;
            this.T姓名.Size = new System.Drawing.Size(90, 23);
            this.T姓名.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "就诊ID";
            // 
            // B就诊ID
            // 
            this.B就诊ID.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B就诊ID.Location = new System.Drawing.Point(58, 48);
            this.B就诊ID.Name = "B就诊ID";
            this.B就诊ID.Size = new System.Drawing.Size(346, 23);
            this.B就诊ID.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "结算ID";
            // 
            // B结算ID
            // 
            this.B结算ID.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B结算ID.Location = new System.Drawing.Point(58, 79);
            this.B结算ID.Name = "B结算ID";
            this.B结算ID.Size = new System.Drawing.Size(346, 23);
            this.B结算ID.TabIndex = 8;
            // 
            // B确定
            // 
            this.B确定.AutoSize = true;
            this.B确定.Image = global::Almenix.Properties.Resources.pencil;
            this.B确定.Location = new System.Drawing.Point(208, 122);
            this.B确定.Name = "B确定";
            this.B确定.Size = new System.Drawing.Size(86, 25);
            this.B确定.TabIndex = 10;
            this.B确定.Text = "确定";
            this.B确定.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B确定.UseVisualStyleBackColor = true;
            this.B确定.Click += new System.EventHandler(this.B确定_Click);
            // 
            // B返回
            // 
            this.B返回.AutoSize = true;
            this.B返回.Image = global::Almenix.Properties.Resources.exit;
            this.B返回.Location = new System.Drawing.Point(314, 122);
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(86, 25);
            this.B返回.TabIndex = 11;
            this.B返回.Text = "返回";
            this.B返回.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B返回.UseVisualStyleBackColor = true;
            this.B返回.Click += new System.EventHandler(this.B返回_Click);
            // 
            // Frm修改就诊ID结算ID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(419, 161);
            this.Controls.Add(this.B返回);
            this.Controls.Add(this.B确定);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.B结算ID);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.B就诊ID);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.T姓名);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.T住院号);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.myTextBox1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(435, 200);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(435, 200);
            this.Name = "Frm修改就诊ID结算ID";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改就诊ID结算ID";
            this.Load += new System.EventHandler(this.Frm修改就诊ID结算ID_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
