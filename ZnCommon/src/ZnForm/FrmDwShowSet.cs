/*
 * Declares a Form's state: a RunSqlCommon helper, a TextShadow helper, two readonly DataRows,
 * three fixed field names, an int counter and a Panel array, plus numeric, check box, combo box,
 * text box and button controls.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZnDatabaseConnection;
using ZnCommon.MyControl;
using ZnCommon.PublicClass;
using ZnCommon.ZnClass;

namespace ZnCommon.ZnForm {
    public class FrmDwShowSet : Form {
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        //微软阴影文字类
        readonly TextShadow _textShadow = new TextShadow();
        /// <summary>
        /// Readonly only fixes which DataRow is referenced; the row's values can still change.
        /// </summary>
        readonly DataRow _drSySetFont;
        readonly DataRow _drOldSet;
        /// <summary>
        /// Readonly stops the array being replaced, but its three elements can still be reassigned.
        /// </summary>
        readonly string[] _strFielLr = { "C12_COMPANYNAME", "C16", "C17" };
        private int _iCs;
        /// <summary>
        /// A readonly reference to a Panel array, set only in a constructor or initializer.
        /// </summary>
        readonly Panel[] _B导航;
        IContainer components;
        Button B确定;
        Button B取消;
        MyPanel myPanel1;
        Label label4;
        NumericUpDown numericUpDown2;
        Label label3;
        NumericUpDown numericUpDown1;
        Label label2;
        Label label1;
        Label label5;
        NumericUpDown numericUpDown3;
        GroupBox groupBox1;
        CheckBox che显示单位名称;
        Panel panel1;
        GroupBox groupBox2;
        Panel panel2;
        MyComboBox C导航位置;
        CheckBox che显示系统操作导航;
        NumericUpDown B透明度;
        Label label7;
        GroupBox groupBox3;
        Label label8;
        Label label9;
        Button B浏览;
        TextBox textBox1;
        MyComboBox C图片位置;
        Label label6;
        Button button1;
    }
}
