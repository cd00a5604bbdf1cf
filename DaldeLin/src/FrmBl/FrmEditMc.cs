/*
 * A modal dialog that edits a record's name and sequence number. It is built from the values
 * passed in, and 确定 copies the trimmed name and the number into the public fields. The buttons'
 * DialogResult values close the form; the caller checks the result before reading those fields.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DaldeLin.FrmBl
{
    /// <summary>Changes a record's title and order number; 确定 leaves them in _runMC and _runXh.</summary>
    public class FrmEditMc : Form
    {
        private readonly TextBox _tMc = new TextBox { Location = new Point(80, 16), Width = 240 };
        /// <summary>
        /// Minimum stays at the default 0, so only 0 to 9999 is accepted. Assigning an xh outside
        /// that range later throws ArgumentOutOfRangeException.
        /// </summary>
        private readonly NumericUpDown _nXh = new NumericUpDown { Location = new Point(80, 48), Width = 80, Maximum = 9999 };
        public string _runMC;
        public int _runXh;

        public FrmEditMc(string mc, int xh)
        {
            Text = "修改标题";
            ClientSize = new Size(340, 120);
            StartPosition = FormStartPosition.CenterParent;
            _tMc.Text = mc;
            _nXh.Value = xh;
            var butOk = new Button { Text = "确定", Location = new Point(150, 84), DialogResult = DialogResult.OK };
            var butCancel = new Button { Text = "返回", Location = new Point(240, 84), DialogResult = DialogResult.Cancel };
            // The fields are filled only on 确定; after 返回 _runMC is still null and _runXh is 0.
            butOk.Click += (s, e) =>
            {
                _runMC = _tMc.Text.Trim();
                _runXh = (int)_nXh.Value;
            };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "病历名称", Location = new Point(12, 19), AutoSize = true }, _tMc,
                new Label { Text = "序号", Location = new Point(12, 51), AutoSize = true }, _nXh, butOk, butCancel
            });
            AcceptButton = butOk;
            CancelButton = butCancel;
        }
    }
}
