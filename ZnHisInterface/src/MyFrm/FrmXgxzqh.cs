/*
 * Lets the user view and correct the name stored for an administrative-division code in sy_dict.
 * The constructor fills the code and current name and lists entries with the same two-character
 * prefix. Double-clicking a row copies it into the boxes. 确定 checks the input, updates the entry
 * or inserts it when none exists, puts the name in _mc and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnDatabaseConnection;

namespace ZnHisInterface.MyFrm
{
    /// <summary>
    /// 修改行政区划: shows the administrative divisions (sy_dict lb='xzqh') that share the code's
    /// prefix, lets the user correct the name of the code and saves it; _mc returns the saved name.
    /// </summary>
    public class Frm修改行政区划 : Form
    {
        /// <summary>
        /// Static, so every instance of the dialog shares one connection object.
        /// </summary>
        static readonly RunSqlCommon _runSql = new RunSqlCommon();

        /// <summary>
        /// 确定后的行政区划名称
        /// </summary>
        public string _mc { get; private set; } = "";

        public Frm修改行政区划(string bm)
        {
            InitializeComponent();
            // Trimmed first, so the lookup, the text box and the prefix all use the same code.
            bm = bm.ToStrTrim();
            T编码.Text = bm;
            // When no entry is found the name box stays empty for the user to type.
            if (MyYbPublic.GetSyDictMcByXzqhDr(bm, out DataRow dr))
            {
                T名称.Text = dr["mc"].ToStrTrim();
            }
            // Divisions of the same province (first two digits) are listed to pick from.
            string prefix = bm.Length >= 2 ? bm.Substring(0, 2) : bm;
            // A code such as "440305" lists every bm starting with "44". A code shorter than two
            // characters is used whole, and an empty code lists all xzqh entries.
            DataTable dt = _runSql._iFreeSql.Ado.ExecuteDataTable("select bm,mc from sy_dict where lb='xzqh' and bm like @bm order by bm",
                new Dictionary<string, string> { { "bm", prefix + "%" } });
            G行政区划.DataSource = dt;
        }

        private void G行政区划_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which has no data row.
            if (e.RowIndex < 0) return;
            T编码.Text = G行政区划.Rows[e.RowIndex].Cells["bm"].Value.ToStrTrim();
            T名称.Text = G行政区划.Rows[e.RowIndex].Cells["mc"].Value.ToStrTrim();
        }

        //确定
        private void B确定_Click(object sender, EventArgs e)
        {
            string bm = T编码.Text.ToStrTrim();
            string mc = T名称.Text.ToStrTrim();
            // The same rule MyYbPublic.GetSyDictMcByXzqh applies to a stored name.
            if (bm.Length == 0 || mc.Length < 2 || !mc.IsAllChinese())
            {
                SkqMess.Message("请录入行政区划编码和中文名称!");
                return;
            }
            var parms = new Dictionary<string, string> { { "bm", bm }, { "mc", mc } };
            // The update runs first; zero affected rows means the code has no entry, so one is
            // inserted and an existing code is never added twice.
            if (_runSql._iFreeSql.Ado.ExecuteNonQuery("update sy_dict set mc=@mc where lb='xzqh' and bm=@bm", parms) == 0)
            {
                _runSql._iFreeSql.Ado.ExecuteNonQuery("insert into sy_dict (lb,bm,mc) values ('xzqh',@bm,@mc)", parms);
            }
            // _mc is set only after saving, so a cancelled dialog leaves it "".
            _mc = mc;
            DialogResult = DialogResult.OK;
        }

        //取消
        private void B取消_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.T编码 = new System.Windows.Forms.TextBox();
            this.T名称 = new System.Windows.Forms.TextBox();
            this.G行政区划 = new System.Windows.Forms.DataGridView();
            this.B确定 = new System.Windows.Forms.Button();
            this.B取消 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.G行政区划)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "编码";
            // 
            // T编码
            // 
            this.T编码.Location = new System.Drawing.Point(50, 12);
            this.T编码.Name = "T编码";
            this.T编码.Size = new System.Drawing.Size(110, 23);
            this.T编码.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(175, 15);
            this.label2.Name = "label2";
            this.label2.Text = "名称";
            // 
            // T名称
            // 
            this.T名称.Location = new System.Drawing.Point(213, 12);
            this.T名称.Name = "T名称";
            this.T名称.Size = new System.Drawing.Size(195, 23);
            this.T名称.TabIndex = 1;
            // 
            // G行政区划
            // 
            this.G行政区划.AllowUserToAddRows = false;
            this.G行政区划.AllowUserToDeleteRows = false;
            this.G行政区划.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.G行政区划.Location = new System.Drawing.Point(12, 45);
            this.G行政区划.Name = "G行政区划";
            this.G行政区划.ReadOnly = true;
            this.G行政区划.RowHeadersVisible = false;
            this.G行政区划.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.G行政区划.Size = new System.Drawing.Size(396, 250);
            this.G行政区划.TabIndex = 2;
            this.G行政区划.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.G行政区划_CellDoubleClick);
            // 
            // B确定
            // 
            this.B确定.Location = new System.Drawing.Point(232, 305);
            this.B确定.Name = "B确定";
            this.B确定.Size = new System.Drawing.Size(80, 28);
            this.B确定.TabIndex = 3;
            this.B确定.Text = "确定";
            this.B确定.Click += new System.EventHandler(this.B确定_Click);
            // 
            // B取消
            // 
            this.B取消.Location = new System.Drawing.Point(328, 305);
            this.B取消.Name = "B取消";
            this.B取消.Size = new System.Drawing.Size(80, 28);
            this.B取消.TabIndex = 4;
            this.B取消.Text = "取消";
            this.B取消.Click += new System.EventHandler(this.B取消_Click);
            // 
            // Frm修改行政区划
            // 
            this.AcceptButton = this.B确定;
            this.CancelButton = this.B取消;
            this.ClientSize = new System.Drawing.Size(420, 345);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.T编码);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.T名称);
            this.Controls.Add(this.G行政区划);
            this.Controls.Add(this.B确定);
            this.Controls.Add(this.B取消);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm修改行政区划";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改行政区划";
            ((System.ComponentModel.ISupportInitialize)(this.G行政区划)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox T编码;
        private System.Windows.Forms.TextBox T名称;
        private System.Windows.Forms.DataGridView G行政区划;
        private System.Windows.Forms.Button B确定;
        private System.Windows.Forms.Button B取消;
    }
}
