/*
 * Adds this module's entries to the host main window: a directory-download item and two
 * reconciliation-query items under existing drop-down menus, plus a toolbar tool. Each click
 * handler builds a new form and passes it to LoadDockForm with a name string, so the window must
 * exist before Init runs for the menu items to appear.
 */
using System;
using System.Windows.Forms;
using Almenix;
using System.Collections.Generic;
using ZnybInhChongQing.MyFrm;
using WeifenLuo.WinFormsUI.Docking;
using ZnybInhChongQing.ZqsZdyPcjSjjk;

namespace ZnybInhChongQing.MyClass
{
    public class MenuClass
    {
        private static readonly HisClass _hisClass = new HisClass();

        static MenuClass()
        {
        }

        //生成菜单
        public static void Init()
        {
            // When the main form is null, the drop-down items are skipped entirely while
            // AddMainTools below still runs.
            if (FrmIGjMainClass._frmIGjMain != null)
            {
                // The separator sets these entries apart from the items already in the same
                // drop-down.
                FrmIGjMainClass._frmIGjMain.B下载对码.DropDownItems.Add(new ToolStripSeparator());
                FrmIGjMainClass._frmIGjMain.B下载对码.DropDownItems.AddRange(new ToolStripButton[]
                {
                    new ToolStripButton("本地三大目录下载", null, B本地三大目录下载_Click)
                });

                FrmIGjMainClass._frmIGjMain.B医保查询.DropDownItems.Add(new ToolStripSeparator());
                FrmIGjMainClass._frmIGjMain.B医保查询.DropDownItems.AddRange(new ToolStripButton[]
                {
                    new ToolStripButton("旧医保对账查询1", null, B旧医保对账查询1_Click),
                    new ToolStripButton("旧医保对账查询2", null, B旧医保对账查询2_Click)
                });
            }

            FrmIGjMainClass.AddMainTools("集采生物制品管理", B集采生物制品管理_Click, 3);
        }

        private static void B本地三大目录下载_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new FrmYpxmDown(), "医保对账");
        }

        private static void B旧医保对账查询1_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new FrmOldQuery(), "FrmOldQuery");
        }

        private static void B旧医保对账查询2_Click(object sender, EventArgs e)
        {
            // This handler and the directory-download one pass the same second argument while
            // opening different forms.
            FrmIGjMainClass.LoadDockForm(new Frm重庆旧医保对账(), "医保对账");
        }

        private static void B集采生物制品管理_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Frm集采生物制品数据管理(), "集采生物制品数据管理");
        }
    }
}
