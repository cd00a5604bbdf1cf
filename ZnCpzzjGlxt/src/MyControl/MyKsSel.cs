/*
 * A department button on the registration screen: a radio button drawn as a flat button, so the
 * one department chosen stays pressed in its checked colour.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZnCpzzjGlxt.MyControl
{
    /// <summary>Department button of the registration screen; its text is the department name.</summary>
    public class MyKsSel : RadioButton
    {
        private string drKs;
        /// <summary>
        /// The setter copies the value into Text, but setting Text directly leaves drKs unchanged.
        /// </summary>
        public string _drKs { get { return drKs; } set { drKs = value; Text = value; } }

        public MyKsSel()
        {
            Appearance = Appearance.Button;
            FlatStyle = FlatStyle.Flat;
            TextAlign = ContentAlignment.MiddleCenter;
            Font = new Font("微软雅黑", 20F, FontStyle.Bold);
            BackColor = Color.White;
            FlatAppearance.CheckedBackColor = Color.FromArgb(2, 168, 242);
        }
    }
}
