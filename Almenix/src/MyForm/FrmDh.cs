/*
 * Builds a navigation page from the main window's toolbar. Each drop-down that has visible items
 * becomes a titled group of links, and each visible top-level button becomes a link in a common
 * group placed first. Clicking a link runs the toolbar item's own click. The page is built on load
 * and rebuilt once the main window is shown.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Almenix.MyForm
{
    /// <summary>
    /// 国家医保导航：主窗口工具栏中可用的功能，按工具栏的分组列出，点击即执行该功能
    /// </summary>
    public class FrmDh : DockContent
    {
        private readonly FlowLayoutPanel _panel = new FlowLayoutPanel();

        public FrmDh()
        {
            Text = "国家医保导航";
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _panel.Dock = DockStyle.Fill;
            _panel.AutoScroll = true;
            _panel.Padding = new Padding(10);
            Controls.Add(_panel);
            Load += FrmDh_Load;
        }

        private void FrmDh_Load(object sender, EventArgs e)
        {
            FrmIGjMain main = FrmIGjMainClass._frmIGjMain;
            // With no main window open, the page stays empty.
            if (main == null) return;
            // The main window sets each item's visibility after this page is docked, so the page
            // is filled again once the main window is shown.
            main.Shown += (s, a) => Fill(main.ToolMain);
            Fill(main.ToolMain);
        }

        private void Fill(ToolStrip toolMain)
        {
            // Fill runs twice, on load and on Shown, so clearing first keeps groups from being
            // duplicated.
            _panel.Controls.Clear();
            var common = NewGroup("常用功能");
            foreach (ToolStripItem item in toolMain.Items)
            {
                // Hidden items and items without text, such as separators, are skipped.
                if (!item.Available || string.IsNullOrWhiteSpace(item.Text)) continue;
                if (item is ToolStripDropDownItem dropDown && dropDown.DropDownItems.Count > 0)
                {
                    var group = NewGroup(item.Text);
                    // Only available menu items and buttons inside the drop-down become links.
                    foreach (ToolStripItem sub in dropDown.DropDownItems.Cast<ToolStripItem>().Where(m => m.Available && (m is ToolStripMenuItem || m is ToolStripButton)))
                    {
                        AddLink(group, sub);
                    }
                    _panel.Controls.Add(group);
                }
                else if (item is ToolStripButton)
                {
                    AddLink(common, item);
                }
            }
            _panel.Controls.Add(common);
            // The common group is added after the others and then moved to index 0, so it appears
            // first even when it is empty.
            _panel.Controls.SetChildIndex(common, 0);
        }

        private static GroupBox NewGroup(string text)
        {
            return new GroupBox
            {
                Text = text,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                MinimumSize = new Size(200, 60),
                Padding = new Padding(8)
            };
        }

        private static void AddLink(GroupBox group, ToolStripItem item)
        {
            var link = new LinkLabel
            {
                Text = item.Text,
                AutoSize = true,
                Location = new Point(12, 24 + group.Controls.Count * 26)
            };
            // PerformClick runs the toolbar item's own handler, so a link behaves exactly like
            // clicking that item.
            link.LinkClicked += (s, e) => item.PerformClick();
            group.Controls.Add(link);
        }
    }
}
