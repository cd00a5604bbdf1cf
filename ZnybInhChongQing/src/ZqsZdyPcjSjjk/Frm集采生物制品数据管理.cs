/*
 * A dockable window that only sets its title, 集采生物制品数据管理, and adds no controls.
 */
using WeifenLuo.WinFormsUI.Docking;

namespace ZnybInhChongQing.ZqsZdyPcjSjjk
{
    /// <summary>
    /// 集采生物制品数据管理（主工具栏“集采生物制品管理”）。这个窗口的内容和它所用的接口不在代码中，
    /// 这里只给出同名的停靠窗口，菜单可以照常打开它。
    /// </summary>
    public class Frm集采生物制品数据管理 : DockContent
    {
        public Frm集采生物制品数据管理()
        {
            Text = "集采生物制品数据管理";
        }
    }
}
