/*
 * Declares a Form's fields: readonly caption and text strings, a reference to another Control, and
 * MyPanel and MyButtonRzz controls from ZnCommon.MyControl.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ZnDatabaseConnection;
using ZnCommon.ZnClass;
using ZnCommon.PublicClass;
using ZnCommon.MyControl;


namespace ZnCommon.ZnForm {
    public class FrmCheckSelect : Form {
        readonly string _strCaption;
        readonly string _strLr;
        /// <summary>
        /// Readonly, so the form keeps one target control once it is built.
        /// </summary>
        readonly Control _runTextBox;
        IContainer components;
        MyPanel myPanel1;
        MyButtonRzz butCancel;
        MyButtonRzz butOk;
        MyPanel PanelMain;
        MyButtonRzz myButtonRzz1;
        MyButtonRzz myButtonRzz3;
        MyButtonRzz myButtonRzz2;
    }
}
