/*
 * Edits the admission and discharge diagnosis text for one inpatient row. The constructor loads
 * XX_MJZZD and QZZD_MC from the given DataRow; saving writes the trimmed text to tb_blfzxx1 where
 * xx_zyh equals the row's ZY_ZYH. It then copies the same values back into the DataRow, so the
 * caller's table shows them without a new query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SkqExtensions;
using ZnDatabaseConnection;

namespace Ipublic.Izy
{
    /// <summary>
    /// 入出院诊断编辑：改写所选住院病人的入院诊断(XX_MJZZD)与出院诊断(QZZD_MC)，存入 tb_blfzxx1
    /// </summary>
    public partial class Frm入出院诊所编辑 : Form
    {
        /// <summary>
        /// The caller's row, changed in place when saving.
        /// </summary>
        private readonly DataRow _dr;

        public Frm入出院诊所编辑(DataRow dr)
        {
            InitializeComponent();
            _dr = dr;
            T入院诊断.Text = SkqConvert.ToStrTrim(dr["XX_MJZZD"]);
            T出院诊断.Text = SkqConvert.ToStrTrim(dr["QZZD_MC"]);
            Text = "入出院诊断编辑 " + SkqConvert.ToStrTrim(dr["ZY_ZYH"]);
        }

        private void B保存_Click(object sender, EventArgs e)
        {
            // The affected-row count isn't checked, so a ZY_ZYH with no matching record still
            // reaches the OK result.
            new RunSqlCommon().ExecuteNonQuery("UPDATE tb_blfzxx1 SET XX_MJZZD=@ry,QZZD_MC=@cy WHERE xx_zyh=@zyh", new IDbDataParameter[]
            {
                new SqlParameter("@ry", T入院诊断.Text.Trim()), new SqlParameter("@cy", T出院诊断.Text.Trim()), new SqlParameter("@zyh", SkqConvert.ToStrTrim(_dr["ZY_ZYH"]))
            });
            // Only reached if ExecuteNonQuery returns, so a throwing update leaves the in-memory
            // row unchanged.
            _dr["XX_MJZZD"] = T入院诊断.Text.Trim();
            _dr["QZZD_MC"] = T出院诊断.Text.Trim();
            DialogResult = DialogResult.OK;
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        private TextBox T入院诊断;
        private TextBox T出院诊断;
        private Button B保存;
        private Button B返回;

        private void InitializeComponent()
        {
            Label l1 = new Label { Text = "入院诊断", Left = 12, Top = 15, Width = 70 };
            Label l2 = new Label { Text = "出院诊断", Left = 12, Top = 45, Width = 70 };
            T入院诊断 = new TextBox { Left = 85, Top = 12, Width = 320 };
            T出院诊断 = new TextBox { Left = 85, Top = 42, Width = 320 };
            B保存 = new Button { Text = "保存", Left = 230, Top = 78, Width = 80 };
            B返回 = new Button { Text = "返回", Left = 325, Top = 78, Width = 80 };
            B保存.Click += B保存_Click;
            B返回.Click += B返回_Click;
            ClientSize = new System.Drawing.Size(420, 115);
            Controls.AddRange(new Control[] { l1, l2, T入院诊断, T出院诊断, B保存, B返回 });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
        }
    }
}
