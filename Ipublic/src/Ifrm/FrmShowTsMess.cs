/*
 * Shows read-only text in a topmost, screen-centred window, built from a plain string, a
 * Hashtable, a string dictionary, a DataRow or the first row of a DataTable. Every non-string
 * input is flattened into one "【key】：value" line per entry, with values trimmed through
 * SkqConvert.ToStrTrim. All constructors end in FormCs, which builds the controls before applying
 * caption, size and text.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using SkqExtensions;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Ipublic.Ifrm
{
    public class FrmShowTsMess : Form
    {
        private RichTextBox richTextBox1;
        private IContainer components = null;

        #region 函数重载
        public FrmShowTsMess(string mess, string caption = "", int width = 350, int height = 500)
        {
            FormCs(mess, caption, width, height);
        }

        /// <summary>
        /// Hashtable enumeration order is unspecified, so the lines may not follow insertion order.
        /// </summary>
        public FrmShowTsMess(Hashtable hs, string caption = "", int width = 350, int height = 500)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DictionaryEntry item in hs)
            {
                sb.AppendFormat("【{0}】：{1}\r\n", item.Key, SkqConvert.ToStrTrim(item.Value));
            }
            FormCs(SkqConvert.ToStr(sb), caption, width, height);
        }
        public FrmShowTsMess(Dictionary<string, string> dict, string caption = "", int width = 350, int height = 500)
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, string> item in dict)
            {
                sb.AppendFormat("【{0}】：{1}\r\n", item.Key, SkqConvert.ToStrTrim(item.Value));
            }
            FormCs(SkqConvert.ToStr(sb), caption, width, height);
        }
        public FrmShowTsMess(DataRow dr, string caption = "", int width = 350, int height = 500)
        {
            FormCs(DrToString(dr), caption, width, height);
        }

        /// <summary>
        /// Only row 0 is shown; a table with no rows makes Rows[0] throw.
        /// </summary>
        public FrmShowTsMess(DataTable dt, string caption = "", int width = 350, int height = 500)
        {
            FormCs(DrToString(dt.Rows[0]), caption, width, height);
        }
        #endregion

        #region 程序集
        private void FormCs(string mess, string caption, int width, int height)
        {
            // Must run first: richTextBox1 is null until InitializeComponent creates it.
            InitializeComponent();
            // A null or empty caption keeps the designer title "信息提示".
            if (!string.IsNullOrEmpty(caption))
            {
                Text = caption;
            }
            // These outer sizes replace the designer's 334x461 client size.
            Width = width;
            Height = height;
            richTextBox1.Text = mess;
        }

        private static string DrToString(DataRow dr)
        {
            StringBuilder sb = new StringBuilder();
            // Lines follow the table's column order, one per column.
            foreach (DataColumn item in dr.Table.Columns)
            {
                sb.AppendFormat("【{0}】：{1}\r\n", item.ColumnName, SkqConvert.ToStrTrim(dr[item.ColumnName]));
            }
            return SkqConvert.ToStr(sb);
        }
        #endregion

        #region 隐藏代码
        protected override void Dispose(bool disposing)
        {
            // Only on explicit disposal, not from a finalizer, are owned components released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmShowTsMess));
            richTextBox1 = new RichTextBox();
            SuspendLayout();
            // 
            // richTextBox1
            // 
            richTextBox1.BackColor = Color.White;
            richTextBox1.Dock = DockStyle.Fill;
            richTextBox1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            richTextBox1.Location = new Point(0, 0);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.ReadOnly = true;
            richTextBox1.Size = new Size(334, 461);
            richTextBox1.TabIndex = 0;
            richTextBox1.Text = "";
            // 
            // FrmShowTsMess
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(223, 237, 255);
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(334, 461);
            Controls.Add(richTextBox1);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MinimizeBox = false;
            Name = "FrmShowTsMess";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "信息提示";
            TopMost = true;
            ResumeLayout(false);
        }
        #endregion
    }
}
