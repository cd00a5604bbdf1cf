/*
 * A Panel subclass holding a fixed RGB border colour, a width constant and a components container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    public class MyPanel : Panel
    {
        private readonly Color _cBorder = Color.FromArgb(172, 168, 153);

        private const int intWith = 1;

        private IContainer components;

    }
}
