/*
 * Dialog that lets the user pick a clearing type and a clearing agency from lists built out of the
 * DataTable passed to the constructor. The constructor lays out the controls and then calls
 * SetCombo to fill both combo boxes. The confirm button stores the part of each selection before
 * the first dot in _clrType and _clrOptins. It sets DialogResult to OK only when both values are
 * non-blank, so callers should read the two properties only after an OK result.
 */
using SkqExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnHisInterface;
using Almenix.MyClass;
namespace Almenix.MyFrm对账_清单_月结
{
    public class Frm对明细账Edit : Form
    {
        Label label3;
        Label label2;
        MyDateTimePicker t对账结束日期;
        MyDateTimePicker t对账开始日期;
        Label label5;
        Label label4;
        ToolStrip toolStrip1;
        Label label1;
        Label label6;
        ToolStripButton B确定;
        ToolStripButton B取消;
        ComboBox C清算类别;
        ComboBox C结算经办机构;
        public string _clrOptins { get; set; }
        public string _clrType { get; set; }

        private System.ComponentModel.IContainer components = null;

        public Frm对明细账Edit(DataTable dtQuery)
        {
            InitializeComponent();
            SetCombo(dtQuery);
        }
        /// <summary>
        /// The type list starts from the codes GetYbdmList returns. It then appends each value that
        /// SetGjJsCombo yields for the clr_type column and that is not already in the list.
        /// Duplicates are skipped and the earlier order is kept.
        /// </summary>
        private void SetCombo(DataTable dtQuery)
        {
            List<string> ybdms = MyYbPublic.GetYbdmList("clr_type", false, "");
            //下拉菜单
            var jyjbs = GuoJiaMzZyClass.SetGjJsCombo(dtQuery, "clr_type", null, false);

            foreach (var item in jyjbs)
            {
                if (!ybdms.Contains(item))
                {
                    ybdms.Add(item);

                }
            }
            C清算类别.Items.AddRange(ybdms.ToArray());

            GuoJiaMzZyClass.SetGjJsCombo(dtQuery, "clr_optins_cnname", C结算经办机构, false);
            // Falls back to IybPublic._bdqsjgdm when the table yields no agency, so the combo
            // always holds an item and SelectedIndex = 0 below cannot throw.
            if (this.C结算经办机构.Items.Count == 0)
            {
                this.C结算经办机构.Items.Add(IybPublic._bdqsjgdm);
            }
            C结算经办机构.SelectedIndex = 0;
            // The type combo has no fallback and may stay empty with nothing selected.
            if (C清算类别.Items.Count > 0)
            {
                C清算类别.SelectedIndex = 0;
            }
        }

        private void Frm对明细账Edit_Load(object sender, EventArgs e)
        {

        }

        private void B确定_Click(object sender, EventArgs e)
        {
            // Keeps only the text before the first '.', so "A.B" becomes "A"; text with no dot is
            // kept whole.
            _clrType = C清算类别.Text.Trim().Split('.')[0];
            _clrOptins = C结算经办机构.Text.Trim().Split('.')[0];
            // On a blank value the dialog stays open and DialogResult is left unset.
            if (string.IsNullOrWhiteSpace(_clrType) || string.IsNullOrWhiteSpace(_clrOptins))
            {
                SkqMess.Message("清算经办机构和清算类别不能为空！"); return;
            }
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void B取消_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult to OK.
            Close();
        }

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
            this.label3 = new Label();
            this.label2 = new Label();
            this.t对账结束日期 = new MyDateTimePicker();
            this.t对账开始日期 = new MyDateTimePicker();
            this.label5 = new Label();
            this.label4 = new Label();
            this.toolStrip1 = new ToolStrip();
            this.B确定 = new ToolStripButton();
            this.B取消 = new ToolStripButton();
            this.label1 = new Label();
            this.label6 = new Label();
            this.C清算类别 = new ComboBox();
            this.C结算经办机构 = new ComboBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(21, 106);
            this.label3.Name = "label3";
            this.label3.Size = new Size(77, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "清算经办机构";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(45, 135);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "清算类别";
            // 
            // t对账结束日期
            // 
            this.t对账结束日期.CalendarFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.t对账结束日期.Checked = false;
            this.t对账结束日期.CustomFormat = "yyyy-MM-dd";
            this.t对账结束日期.Enabled = false;
            this.t对账结束日期.Format = DateTimePickerFormat.Custom;
            this.t对账结束日期.Location = new Point(104, 74);
            this.t对账结束日期.Name = "t对账结束日期";
            this.t对账结束日期.ShowUpDown = true;
            this.t对账结束日期.Size = new Size(204, 21);
            this.t对账结束日期.TabIndex = 1;
            // 
            // t对账开始日期
            // 
            this.t对账开始日期.CalendarFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.t对账开始日期.Checked = false;
            this.t对账开始日期.CustomFormat = "yyyy-MM-dd";
            this.t对账开始日期.Enabled = false;
            this.t对账开始日期.Format = DateTimePickerFormat.Custom;
            this.t对账开始日期.Location = new Point(104, 44);
            this.t对账开始日期.Name = "t对账开始日期";
            this.t对账开始日期.ShowUpDown = true;
            this.t对账开始日期.Size = new Size(204, 21);
            this.t对账开始日期.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(21, 78);
            this.label5.Name = "label5";
            this.label5.Size = new Size(77, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "对账结束日期";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(21, 48);
            this.label4.Name = "label4";
            this.label4.Size = new Size(77, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "对账开始日期";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.B确定,
            this.B取消});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(329, 29);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B确定
            // 
            this.B确定.Image = Properties.Resources.jbok;
            this.B确定.ImageTransparentColor = Color.Magenta;
            this.B确定.Margin = new Padding(2);
            this.B确定.Name = "B确定";
            this.B确定.Padding = new Padding(2);
            this.B确定.Size = new Size(71, 25);
            this.B确定.Text = "确定[&Y]";
            this.B确定.Click += new EventHandler(this.B确定_Click);
            // 
            // B取消
            // 
            this.B取消.Image = Properties.Resources.exit;
            this.B取消.ImageTransparentColor = Color.Magenta;
            this.B取消.Margin = new Padding(2);
            this.B取消.Name = "B取消";
            this.B取消.Padding = new Padding(2);
            this.B取消.Size = new Size(72, 25);
            this.B取消.Text = "取消[&X]";
            this.B取消.Click += new EventHandler(this.B取消_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.ControlDarkDark;
            this.label1.Location = new Point(45, 171);
            this.label1.Name = "label1";
            this.label1.Size = new Size(239, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "说明：1、适用于没有清算类别的医保对账；";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = SystemColors.ControlDarkDark;
            this.label6.Location = new Point(45, 192);
            this.label6.Name = "label6";
            this.label6.Size = new Size(251, 12);
            this.label6.TabIndex = 15;
            this.label6.Text = "\u3000\u3000\u30002、起止日期在医保费用对总账中选择；";
            // 
            // C清算类别
            // 
            this.C清算类别.FormattingEnabled = true;
            this.C清算类别.Location = new Point(104, 131);
            this.C清算类别.Name = "C清算类别";
            this.C清算类别.Size = new Size(204, 20);
            this.C清算类别.TabIndex = 3;
            // 
            // C结算经办机构
            // 
            this.C结算经办机构.FormattingEnabled = true;
            this.C结算经办机构.Location = new Point(104, 102);
            this.C结算经办机构.Name = "C结算经办机构";
            this.C结算经办机构.Size = new Size(204, 20);
            this.C结算经办机构.TabIndex = 2;
            // 
            // Frm对明细账Edit
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(223, 237, 255);
            this.ClientSize = new Size(329, 220);
            this.ControlBox = false;
            this.Controls.Add(this.C结算经办机构);
            this.Controls.Add(this.C清算类别);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.t对账结束日期);
            this.Controls.Add(this.t对账开始日期);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(345, 259);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(345, 259);
            this.Name = "Frm对明细账Edit";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "自定义对明细账";
            this.Load += new EventHandler(this.Frm对明细账Edit_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
