/*
 * Loads the current insurance plugin's menu into the main window and docks the forms it opens.
 * LoadYbMenu must run first, because it sets the shared dock panel that LoadDockForm shows forms
 * in. It works out the plugin file from the configured interface type, finds its MenuClass by
 * reflection and wires up whichever of InZy, OutYb, Add and AddMainTools it exposes. LoadDockForm
 * keeps one open page per name and removes the entry when the page closes, so a later call with
 * the same name opens a new page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;

namespace ZnybInterface.MainClass
{
    /// <summary>
    /// 医保插件的菜单与窗体：旧式插件（MyClass.MenuClass 的 Add/InZy/OutYb）的菜单挂到主界面的医保下拉按钮上，
    /// 插件打开的窗体停靠在主界面的停靠面板里
    /// </summary>
    public static class LoadMenu
    {
        /// <summary>
        /// 主界面的停靠面板
        /// </summary>
        public static DockPanel _dockPanel;

        /// <summary>
        /// 已停靠的窗体，按打开时给的名称
        /// </summary>
        private static readonly Dictionary<string, DockContent> DockForms = new Dictionary<string, DockContent>();

        /// <summary>
        /// 把窗体停靠到主界面的文档区；同一名称的窗体已打开时激活它，新窗体不再打开
        /// </summary>
        public static void LoadDockForm(Form frm, string name)
        {
            // An entry that exists but has been disposed is treated as absent and replaced below.
            if (DockForms.TryGetValue(name, out DockContent open) && !open.IsDisposed)
            {
                open.Activate();
                // When the existing page is reused, the form passed in is disposed, so the caller
                // must not use it afterwards.
                frm.Dispose();
                return;
            }
            DockContent content = frm as DockContent;
            if (content == null)
            {
                // 普通窗体放进一个停靠页里
                content = new DockContent { Text = frm.Text, Icon = frm.Icon, ShowIcon = frm.ShowIcon };
                // A form must stop being top-level before it can be added as a child control.
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.Dock = DockStyle.Fill;
                content.Controls.Add(frm);
                // Closing the inner form also closes its page, and that in turn removes the entry
                // from DockForms.
                frm.FormClosed += (sender, e) => content.Close();
                frm.TextChanged += (sender, e) => content.Text = frm.Text;
                frm.Show();
            }
            // The entry is removed when the page closes, so the same name can be opened again
            // later.
            content.FormClosed += (sender, e) => DockForms.Remove(name);
            // The indexer is used rather than Add so that a stale, disposed entry under the same
            // name is overwritten instead of throwing.
            DockForms[name] = content;
            content.Show(_dockPanel, DockState.Document);
        }

        /// <summary>
        /// 加载当前医保插件（启动目录下的 ZnybI{InterfaceType}.dll）的菜单：InZy 为“住院结算管理”，OutYb 为“医保读卡”，
        /// 其后是插件 Add 添加的菜单项，都在 tsddb 里；插件的 AddMainTools 把按钮加到 tsddb 所在的工具栏上。
        /// 未设医保或插件没有菜单（新式插件由 MenuClass.Init 自行加菜单）时 tsddb 不显示。
        /// </summary>
        public static void LoadYbMenu(ToolStripDropDownButton tsddb, Form[] mdiChildren, DockPanel dockPanel)
        {
            _dockPanel = dockPanel;
            // The button starts hidden, so every early return below leaves it hidden.
            tsddb.Visible = false;
            YbTypeEnums type = YbSetClass._ybSetModel.InterfaceType;
            if (type == YbTypeEnums.iNull)
            {
                return;
            }
            // The enum value's name forms both the file name and the namespace. For example, a
            // type named X gives ZnybIX.dll and ZnybIX.MyClass.MenuClass.
            string name = "ZnybI" + type;
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".dll");
            if (!File.Exists(file))
            {
                return;
            }
            Type menuClass = Assembly.LoadFrom(file).GetType(name + ".MyClass.MenuClass");
            if (menuClass == null)
            {
                return;
            }
            // Each lookup needs the exact parameter list. A method whose signature differs is
            // treated as absent.
            MethodInfo inZy = menuClass.GetMethod("InZy", Type.EmptyTypes);
            MethodInfo outYb = menuClass.GetMethod("OutYb", new[] { typeof(Form[]), typeof(DockPanel) });
            MethodInfo add = menuClass.GetMethod("Add", new[] { typeof(ToolStripDropDownButton), typeof(Form[]), typeof(DockPanel) });
            MethodInfo addMainTools = menuClass.GetMethod("AddMainTools", new[] { typeof(ToolStrip), typeof(Form[]), typeof(DockPanel) });
            if (inZy != null)
            {
                // InZy and OutYb are invoked with no instance, so they must be static.
                tsddb.DropDownItems.Add("住院结算管理", null, (sender, e) => inZy.Invoke(null, null));
            }
            if (outYb != null)
            {
                tsddb.DropDownItems.Add("医保读卡", null, (sender, e) => outYb.Invoke(null, new object[] { mdiChildren, dockPanel }));
            }
            if (add != null)
            {
                // The separator is added only when built-in items come before the plugin's own
                // items.
                if (tsddb.DropDownItems.Count > 0)
                {
                    tsddb.DropDownItems.Add(new ToolStripSeparator());
                }
                add.Invoke(null, new object[] { tsddb, mdiChildren, dockPanel });
            }
            if (addMainTools != null)
            {
                // A static method is called directly. An instance method is called on an instance
                // created with the parameterless constructor. It receives the tool strip that owns
                // the menu button.
                addMainTools.Invoke(addMainTools.IsStatic ? null : Activator.CreateInstance(menuClass), new object[] { tsddb.Owner, mdiChildren, dockPanel });
            }
            // Only drop-down items count toward showing the button, so buttons added by
            // AddMainTools alone leave it hidden.
            tsddb.Visible = tsddb.DropDownItems.Count > 0;
        }
    }
}
