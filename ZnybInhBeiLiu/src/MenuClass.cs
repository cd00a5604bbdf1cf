/*
 * Builds the insurance module's menu entries and opens its forms. Add appends four clickable
 * items, separated by three separators, to a drop-down button the caller supplies. Each static
 * click handler does one thing: it docks a new form through LoadDockForm with a key string, shows
 * a modal dialog, or starts a web service download. InZy docks the settlement management form
 * directly, without going through the menu. The handlers share no state, so they can be called in
 * any order.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass.DelString;
using ZnCommon.ZnClass;
using ZnCommon.MyControl;

namespace ZnybInhBeiLiu.MyClass
{
    /// <summary>
    /// 窗体菜单，用于加载三个窗体到dockpanel上
    /// </summary>
    public class MenuClass
    {
        /// <summary>
        /// 加载农合结算管理窗体
        /// </summary>
        public static void InZy()
        {
            // A new form instance is created on every call and passed to LoadDockForm together
            // with the key "InNh".
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(new MyFrm.Frm农合结算管理(), "InNh");
        }

        public static void OutYb(Form[] mdiChildren, DockPanel dockPanel)
        {
        }
        /// <summary>
        /// 添加农合菜单项
        /// </summary>
        public static void Add(ToolStripDropDownButton tsddb, Form[] mdiChildren, DockPanel dockPanel)
        {
            // Items and separators appear in the order they are added: query, separator, code
            // matching, separator, download, separator, settlement query. The tsmi variable is
            // reused, and each item gets its own Click handler before it is added.
            ToolStripMenuItem tsmi = new ToolStripMenuItem();
            tsmi.Text = "查询参保人信息";
            tsmi.Click += new EventHandler(B查询参保人信息_Click);
            tsddb.DropDownItems.Add(tsmi);

            tsddb.DropDownItems.Add(new ToolStripSeparator());

            tsmi = new ToolStripMenuItem();
            tsmi.Text = "医保收费项目对码";
            tsmi.Click += new EventHandler(B医保收费项目对码_Click);
            tsddb.DropDownItems.Add(tsmi);

            tsddb.DropDownItems.Add(new ToolStripSeparator());

            tsmi = new ToolStripMenuItem();
            tsmi.Text = "农合接口下载";
            tsmi.Click += new EventHandler(B农合接口下载_Click);
            tsddb.DropDownItems.Add(tsmi);

            tsddb.DropDownItems.Add(new ToolStripSeparator());

            tsmi = new ToolStripMenuItem();
            tsmi.Text = "新农合结算查询";
            tsmi.Click += new EventHandler(B新农合结算查询_Click);
            tsddb.DropDownItems.Add(tsmi);
        }
        /// <summary>
        /// 医保收费项目对码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void B医保收费项目对码_Click(object sender, EventArgs e)
        {
            // Uses the key "新农合对码" for this docked form.
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(new MyFrm.Frm药品对码(), "新农合对码");
        }
        /// <summary>
        /// 查询参保人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void B查询参保人信息_Click(object sender, EventArgs e)
        {
            MyFrm.Frm查询参保人信息 frm = new ZnybInhBeiLiu.MyFrm.Frm查询参保人信息();
            // ShowDialog blocks until the dialog closes.
            frm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            frm.Dispose();
        }
        /// <summary>
        /// 农合接口下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void B农合接口下载_Click(object sender, EventArgs e)
        {
            // Passes the identifier "nhBeiLiu" to the shared download routine.
            Ipublic.Iclass.IpublicClass.DownWebService("nhBeiLiu");
        }
        /// <summary>
        /// 新农合结算查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void B新农合结算查询_Click(object sender, EventArgs e)
        {
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(new MyFrm.Frm医保本地查询(), "医保本地查询");
        }
    }
}
