/*
 * A doctor button for one schedule row: a radio button drawn as a flat 220 by 100 button whose
 * two-line text is built from the row it holds.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZnCpzzjGlxt.MyControl
{
    /// <summary>Doctor button of the registration screen for one schedule row (YY_KS, YY_XM, GHF).</summary>
    public class MyYsSel : RadioButton
    {
        private DataRow drYs;
        public DataRow _drYs
        {
            get { return drYs; }
            // Line one is YY_XM and line two the GHF fee with two decimals, so GHF 12.5 gives
            // "￥12.50" and DBNull gives "￥0.00"; the row must not be null and must have both
            // columns, or the indexer throws.
            set { drYs = value; Text = string.Format("{0}\n挂号费：￥{1:0.00}", value["YY_XM"], value["GHF"] == System.DBNull.Value ? 0m : value["GHF"]); }
        }

        public MyYsSel()
        {
            Appearance = Appearance.Button;
            FlatStyle = FlatStyle.Flat;
            TextAlign = ContentAlignment.MiddleCenter;
            Font = new Font("微软雅黑", 18F, FontStyle.Bold);
            Size = new Size(220, 100);
            BackColor = Color.White;
            FlatAppearance.CheckedBackColor = Color.FromArgb(26, 173, 25);
        }
    }
}
