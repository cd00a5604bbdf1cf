/*
 * Form that stores a get-data flag, a run string and an array of item names, alongside a list box,
 * a text box and a tool strip with two buttons.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnDatabaseConnection;

namespace ZnCommon.ZnForm
{
    public class FrmComRun : Form
    {
        private bool _isGetData;

        public bool _IsGetData
        {
            get { return _isGetData; } 
            set { _isGetData = value; }
        }

        private string[] _strItemMc;

        /// <summary>
        /// Exposed through _strRun; the two names differ only by the leading underscore.
        /// </summary>
        private string __strRun;

        public string _strRun
        {
            get { return __strRun; } 
            set { __strRun = value; }
        }

        private IContainer components;
        private ListBox listBox1;
        private TextBox textBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton B调入语句;
        private ToolStripButton toolStripButton3;
    }
}
