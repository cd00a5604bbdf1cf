/*
 * Form built around two numeric up-down boxes, four buttons, a panel, labels and a text box. It
 * also holds a RunSqlCommon, a DataTable, a DataRow and an operation-type string.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace ZnCommon.ZnForm
{
    public class FrmDwTextSet : Form
    {
        private readonly RunSqlCommon _runsqlcommon;
        private readonly Label _lBt;
        /// <summary>
        /// 操作类型
        /// </summary>
        private string _strRunName;

        /// <summary>
        /// Reads and writes _strRunName, the operation type, so the property name does not match
        /// the field it backs.
        /// </summary>
        public string RunStrFont
        {
            get { return _strRunName; } 
            set { _strRunName = value; } 
        }
        private DataTable dt;
        private DataRow _drJcUserdw;

        private IContainer components;
        private Button button1;
        private Button button3;
        private NumericUpDown numericUpDown1;
        private NumericUpDown numericUpDown2;
        private Label label1;
        private Label label2;
        private MyPanel _myPanel1;
        private Button button2;
        private Button button4;
        private Label label3;
        private TextBox textBox1;
        private Label label4;
    }
}
