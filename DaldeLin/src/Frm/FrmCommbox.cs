/*
 * Builds one combo box for each distinct dicttype among the tb_dictmx rows whose dictname equals
 * the constructor argument, and lists that type's dictread values in each box. Any pick or edit in
 * any box rebuilds the text box by joining every box's text in panel order. OK copies that text to
 * the clipboard and returns DialogResult.OK, and Cancel returns No. Pressing Enter moves focus
 * like Tab unless a button has focus.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZnDatabaseConnection;
using SkqExtensions;


namespace DaldeLin.Frm
{
    public partial class FrmCommbox : Form
    {
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// The dictionary name; it is used both in the window title and as the query filter.
        /// </summary>
        String strtype = "";

        public FrmCommbox(string strtype1)
        {
            strtype = strtype1;
            InitializeComponent();
        }

        private void FrmCommbox_Load(object sender, EventArgs e)
        {
            Text = "调结构化语句--" + strtype;
            Panel_combAdd(strtype);
        }
        private void Panel_combAdd(string strdictname)
        {
            // A null name is queried as an empty string, and quotes are doubled so the name stays
            // one SQL literal.
            DataTable dt = _runsqlcommon.GetDataTableSql(string.Format("select * from tb_dictmx where dictname='{0}'", (strdictname ?? "").Replace("'", "''")), "tb_dictmx");
            // ToTable(true, "dicttype") keeps one row for each distinct dicttype, in first-seen
            // order, so each type gets exactly one combo box.
            DataTable dt1 = dt.DefaultView.ToTable(true, "dicttype");
            ComboBox combox = null;
            int y = 0;
            for (int i = 0; i < dt1.Rows.Count; i++)
            {                
                // The number of boxes already placed decides the grid cell, three boxes to a row.
                // For example, y=4 gives column 1, so Left = 191+11 = 202, and row 1, so Top =
                // 26+6 = 32. AutoScrollPosition (zero or negative) shifts the point so it lands
                // correctly if the panel has been scrolled.
                y = myPanel1.Controls.Count;
                combox = new System.Windows.Forms.ComboBox
                {
                    Left = (y % 3) * 191 + 11 + myPanel1.AutoScrollPosition.X,
                    Top = (Convert.ToInt32((y / 3)) * 26 + 6) + myPanel1.AutoScrollPosition.Y,
                    Size = new System.Drawing.Size(180, 20),
                    TabStop = true
                };
                // Both events share one handler, so a typed change rebuilds the text just as a
                // picked item does.
                combox.SelectedIndexChanged += comb_SelectedIndexChanged;
                combox.TextChanged += comb_SelectedIndexChanged;
                myPanel1.Controls.Add(combox);

                // Quotes in the type are doubled because DataTable.Select parses the filter as an
                // expression with string literals.
                DataRow[] drlist = dt.Select(string.Format("dicttype='{0}'", SkqConvert.ToStr(dt1.Rows[i]["dicttype"]).Replace("'", "''")));
                for (int k = 0; k < drlist.Length; k++)
                {
                    combox.Items.Add(SkqConvert.ToStr(drlist[k]["dictread"]));
                }
            }
        }
        private void comb_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comb = sender as ComboBox;
            Panel pan = comb.Parent as Panel;
            ComboBox cb = null;
            // The text is cleared and rebuilt from every control in the panel, so its order
            // follows the order in which the boxes were created.
            myTextStrAll1.Text = string.Empty;
            foreach (System.Windows.Forms.Control c in pan.Controls)
            {
                cb = c as ComboBox;
                myTextStrAll1.Text += cb.Text;
            }
        }

        /// <summary>
        /// 0x100 and 0x104 are WM_KEYDOWN and WM_SYSKEYDOWN. Returning true stops Enter from being
        /// handled further, while Enter on a button falls through and clicks it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)//仿制Tab键实现回车按钮按Enter
        {
            const int wmKeydown = 0x100;
            const int wmSyskeydown = 0x0104;
            if ((msg.Msg == wmKeydown) || (msg.Msg == wmSyskeydown))
            {
                if ((keyData == Keys.Return) && !(ActiveControl is Button))
                {
                    SendKeys.Send("{Tab}");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Setting DialogResult closes a form shown with ShowDialog. The clipboard is cleared first
        /// so an empty result does not leave earlier clipboard content behind.
        /// </summary>
        private void ButOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Clipboard.Clear();
            if (!string.IsNullOrEmpty(myTextStrAll1.Text))
                Clipboard.SetText(myTextStrAll1.Text);
        }

        private void ButON_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }
    }
}
