#region using namespace
using System.ComponentModel;
using System.Windows.Forms;
using ZnCommon.MyControl;

#endregion

namespace ZnCommon.ZnPrt.Frm
{
    public class FrmValue1 : Form
    {
        public string RunStr;

        private IContainer components;
        private Label labTs;
        private MyTextNumBox txtNum;
        private MyButtonRzz butCancel;
        private MyButtonRzz butOk;
        private MyTextBox txtString;
        private MyPanel myPanel1;
        private MyPanel myPanel2;

        private void txtNum_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter commits. Every other key goes through to the text box unchanged.
            if (e.KeyCode != Keys.Enter) return;

            // An empty box returns the text "NoData" instead of an empty string, so callers must
            // test for that text.
            if (txtNum.Text.Length > 0)
                RunStr = txtNum.Text;
            else
                RunStr = "NoData";
            // Setting DialogResult closes the modal dialog, and ShowDialog returns OK.
            DialogResult = DialogResult.OK;
        }
    }
}
