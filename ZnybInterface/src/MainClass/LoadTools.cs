/*
 * Gives plugins helpers to add items to the main window's tool strip. Each helper appends its item
 * at the end of the strip, and the button helpers return the new button so the caller can keep
 * configuring it.
 */
using System;
using System.Windows.Forms;

namespace ZnybInterface.MainClass
{
    /// <summary>
    /// 医保插件往主界面工具栏上加的按钮（插件 MenuClass.AddMainTools 调用）
    /// </summary>
    public static class LoadTools
    {
        /// <summary>
        /// 加一条分隔线，隔开插件的一组按钮
        /// </summary>
        public static void InsertMainTool(ToolStrip toolStrip)
        {
            // Appended at the end, so it separates whatever comes before it from the items added
            // after it.
            toolStrip.Items.Add(new ToolStripSeparator());
        }

        /// <summary>
        /// 加一个下拉按钮，插件再往里加菜单项
        /// </summary>
        public static ToolStripDropDownButton AddMainToolStripDropDownButton(ToolStrip toolStrip, string text)
        {
            // The button is returned empty, and the caller fills its DropDownItems.
            ToolStripDropDownButton button = new ToolStripDropDownButton(text);
            toolStrip.Items.Add(button);
            return button;
        }

        /// <summary>
        /// 加一个按钮
        /// </summary>
        public static ToolStripButton AddMainTool(ToolStrip toolStrip, string text, EventHandler click)
        {
            // The button has no image. Clicks go to the handler that is passed in.
            ToolStripButton button = new ToolStripButton(text, null, click);
            toolStrip.Items.Add(button);
            return button;
        }
    }
}
