/*
 * A dialog that looks up an insured person by insurance type and ID number through
 * HisClass.Run1401. It lists every column of the returned row in a label. The last result is kept
 * in the public _dr for the caller after OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SkqExtensions;
using ZnybIybTorraLia.MyClass;

namespace ZnybIybTorraLia.MyFrm
{
    /// <summary>
    /// 参保人员信息查询：按险种类型和身份证号向中心查询（1401），确定后所查人员留在 _dr
    /// </summary>
    public class Frm1_1参保人员信息查询 : Form
    {
        /// <summary>
        /// 查到的参保人员（没有查询或没有查到时为 null）
        /// </summary>
        public DataRow _dr;

        public Frm1_1参保人员信息查询()
        {
            InitializeComponent();
        }

        private void B查询_Click(object sender, EventArgs e)
        {
            // A blank ID number is rejected before any call is made.
            if (T身份证号.Text.Trim() == "")
            {
                "身份证号不能为空！".Message();
                return;
            }
            // Each query overwrites _dr, so a query that returns null clears an earlier match.
            _dr = HisClass.Run1401(T险种类型.Text.Trim(), T身份证号.Text.Trim());
            // One "column：value" line is written for each column of the returned row's table.
            L信息.Text = _dr == null ? "" : string.Join("\r\n", _dr.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName + "：" + _dr[c].ToStrTrim()));
        }

        private Label L险种;
        private TextBox T险种类型;
        private Label L身份证;
        private TextBox T身份证号;
        private Button B查询;
        private Label L信息;
        private Button B确定;

        private void InitializeComponent()
        {
            L险种 = new Label { Location = new System.Drawing.Point(12, 15), Size = new System.Drawing.Size(70, 20), Name = "L险种", Text = "险种类型" };
            T险种类型 = new TextBox { Location = new System.Drawing.Point(85, 12), Size = new System.Drawing.Size(50, 23), Name = "T险种类型", Text = "1" };
            L身份证 = new Label { Location = new System.Drawing.Point(145, 15), Size = new System.Drawing.Size(60, 20), Name = "L身份证", Text = "身份证号" };
            T身份证号 = new TextBox { Location = new System.Drawing.Point(208, 12), Size = new System.Drawing.Size(170, 23), Name = "T身份证号" };
            B查询 = new Button { Location = new System.Drawing.Point(384, 10), Size = new System.Drawing.Size(70, 28), Name = "B查询", Text = "查询" };
            L信息 = new Label { Location = new System.Drawing.Point(12, 48), Size = new System.Drawing.Size(442, 200), Name = "L信息" };
            B确定 = new Button { Location = new System.Drawing.Point(384, 255), Size = new System.Drawing.Size(70, 28), Name = "B确定", Text = "确定", DialogResult = DialogResult.OK };
            B查询.Click += B查询_Click;
            Controls.AddRange(new Control[] { L险种, T险种类型, L身份证, T身份证号, B查询, L信息, B确定 });
            ClientSize = new System.Drawing.Size(466, 295);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            AcceptButton = B查询;
            Name = "Frm1_1参保人员信息查询";
            Text = "参保人员信息查询";
        }
    }
}
