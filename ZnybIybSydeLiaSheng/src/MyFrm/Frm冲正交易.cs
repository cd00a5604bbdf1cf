/*
 * Collects a personal code, visit ID, settlement ID and original sender message, and sends them as
 * transaction H7103 to reverse an earlier insurance transaction. The window has a fixed size and
 * no title-bar buttons, so B返回 is the way to close it. Focus goes to the first box once the dialog
 * is shown.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using WeldeDor.EldeRex;
using SkqExtensions;
using ZnCommon.MyControl;


namespace ZnybIybSydeLiaSheng.MyFrm {
    public class Frm冲正交易 : Form {
        private Button B开始冲正;
        private Button B返回;
        private MyTextBox myTextBox1;
        private Label label1;
        private MyTextBox myTextBox2;
        private Label label2;
        private MyTextBox myTextBox3;
        private Label label3;
        private MyTextBox myTextBox4;
        private Label label4;
        private System.ComponentModel.IContainer components = null;

        #region 构造函数
        public Frm冲正交易() {
            InitializeComponent();
        }
        #endregion

        #region 加载
        /// <summary>
        /// Nothing is prepared on load, so all four boxes start empty.
        /// </summary>
        private void Frm冲正交易_Load(object sender, EventArgs e) {
        }
        #endregion

        #region 返回
        private void B返回_Click(object sender, EventArgs e) {
            Close();
        }
        #endregion

        #region 开始冲正
        /// <summary>
        /// Because the field is static, every open copy of this dialog shares one interface
        /// instance.
        /// </summary>
        static readonly HisInterfac _hisInterfac = new HisInterfac();
        /// <summary>
        /// Fields are only trimmed; empty ones are sent as empty strings, with no check before the
        /// call.
        /// </summary>
        private void B开始冲正_Click(object sender, EventArgs e) {
            //开始冲正
            var ht = new Hashtable() {
                {"prm_aac001", myTextBox1.Text.Trim()},
                {"prm_akc190", myTextBox2.Text.Trim()},
                {"prm_yka103", myTextBox3.Text.Trim()},
                {"omsgid", myTextBox4.Text.Trim()}
            };
            // Success is announced only when the call returns true; a false result shows nothing
            // here.
            if (_hisInterfac.GetYbH7103(ht, "H7103"))
                SkqMess.Message("冲正交易成功！");
        }
        #endregion

        /// <summary>
        /// Focus is set on Shown rather than Load because a control cannot take focus before the
        /// form is visible.
        /// </summary>
        private void Frm冲正交易_Shown(object sender, EventArgs e) {
            myTextBox1.Focus();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Equal minimum and maximum sizes lock the window size. TabIndex 0 to 3 on the boxes and 4
        /// and 5 on the buttons set the keyboard order to match the order of entry.
        /// </summary>
        private void InitializeComponent() {
            this.B开始冲正 = new Button();
            this.B返回 = new Button();
            this.myTextBox1 = new MyTextBox();
            this.label1 = new Label();
            this.myTextBox2 = new MyTextBox();
            this.label2 = new Label();
            this.myTextBox3 = new MyTextBox();
            this.label3 = new Label();
            this.myTextBox4 = new MyTextBox();
            this.label4 = new Label();
            this.SuspendLayout();
            // 
            // B开始冲正
            // 
            this.B开始冲正.AutoSize = true;
            this.B开始冲正.Location = new Point(144, 143);
            this.B开始冲正.Name = "B开始冲正";
            this.B开始冲正.Size = new Size(90, 27);
            this.B开始冲正.TabIndex = 4;
            this.B开始冲正.Text = "开始冲正";
            this.B开始冲正.UseVisualStyleBackColor = true;
            this.B开始冲正.Click += new EventHandler(this.B开始冲正_Click);
            // 
            // B返回
            // 
            this.B返回.AutoSize = true;
            this.B返回.Location = new Point(240, 143);
            this.B返回.Name = "B返回";
            this.B返回.Size = new Size(58, 27);
            this.B返回.TabIndex = 5;
            this.B返回.Text = "返回";
            this.B返回.UseVisualStyleBackColor = true;
            this.B返回.Click += new EventHandler(this.B返回_Click);
            // 
            // myTextBox1
            // 
            this.myTextBox1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox1.Location = new Point(93, 12);
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.Size = new Size(209, 23);
            this.myTextBox1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(37, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 30;
            this.label1.Text = "个人编码";
            // 
            // myTextBox2
            // 
            this.myTextBox2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox2.Location = new Point(93, 41);
            this.myTextBox2.Name = "myTextBox2";
            this.myTextBox2.Size = new Size(209, 23);
            this.myTextBox2.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(37, 46);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 32;
            this.label2.Text = "就诊ＩＤ";
            // 
            // myTextBox3
            // 
            this.myTextBox3.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox3.Location = new Point(93, 70);
            this.myTextBox3.Name = "myTextBox3";
            this.myTextBox3.Size = new Size(209, 23);
            this.myTextBox3.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(37, 75);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 34;
            this.label3.Text = "结算ＩＤ";
            // 
            // myTextBox4
            // 
            this.myTextBox4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox4.Location = new Point(93, 99);
            this.myTextBox4.Name = "myTextBox4";
            this.myTextBox4.Size = new Size(209, 23);
            this.myTextBox4.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(13, 104);
            this.label4.Name = "label4";
            this.label4.Size = new Size(77, 12);
            this.label4.TabIndex = 36;
            this.label4.Text = "原发送方报文";
            // 
            // Frm冲正交易
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(223, 237, 255);
            this.ClientSize = new Size(330, 184);
            this.ControlBox = false;
            this.Controls.Add(this.myTextBox4);
            this.Controls.Add(this.myTextBox3);
            this.Controls.Add(this.myTextBox2);
            this.Controls.Add(this.myTextBox1);
            this.Controls.Add(this.B开始冲正);
            this.Controls.Add(this.B返回);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(346, 223);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(346, 223);
            this.Name = "Frm冲正交易";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "冲正交易";
            this.Load += new EventHandler(this.Frm冲正交易_Load);
            this.Shown += new EventHandler(this.Frm冲正交易_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
