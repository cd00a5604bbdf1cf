/*
 * A docked navigation page of five tabs, each a flow chart of buttons, is shown or hidden
 * depending on the system category and a setting. On load it either hides the tab control and
 * keeps only a background, or passes each button panel to the main form's GetDhqx and then removes
 * the tab pages the current category does not use. Every button click goes to the main form's
 * MenuDhClick with the button as sender. Resizing myPanel1 re-centres all five button panels.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ClassSySet;
using ZnCommon.ZnClass;
using ZnCommon.enums;
using ZnCommon.MyControl;
using znproc.MyContral;
using znproc.MyClass;
using znproc.frm;

namespace MelmeTia.Frm
{
    /// <summary>
    /// 操作导航
    /// </summary>
    public partial class FrmCzdh : DockContent
    {
        /// <summary>
        /// 主窗体
        /// </summary>
        private readonly FrmZnMain _frmMain;
        /// <param name="frmMain">主窗体</param>
        public FrmCzdh(FrmZnMain frmMain)
        {
            _frmMain = frmMain;
            InitializeComponent();
        }

        private void FrmCzdh_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close request is cancelled, so this instance is never closed this way and
            // stays available to be shown again.
            e.Cancel = true;
        }

        private void FrmCzdh_Load(object sender, EventArgs e)
        {
            // The navigation is hidden for 三线表 or 双模式, or when the "主界面显示导航" setting is anything
            // other than exactly "是".
            if ((ZnCurrentClass.SysLb.sysFl == SysLbEnum.三线表 || ZnCurrentClass.SysLb.sysFl == SysLbEnum.双模式) || SySetClass.GetSySetModel("主界面显示导航").strvalue1 != "是")
            {
                myTabControl1.Visible = false;
                // The tab control that carried the background is hidden, so its image is copied
                // onto the form itself.
                BackgroundImage = myPanel1.BackgroundImage;
                BackgroundImageLayout=ImageLayout.Stretch;
                MainClass.SetBackPic(this);
            }
            else
            {
                // Permissions are applied to the panels before unused tabs are removed.
                GetQx();
                GetTh();
                // The background is set on myPanel1 first, and then that same image is shared with
                // the other four tab panels.
                MainClass.SetBackPic(this, myPanel1); myPanel2.BackgroundImage = myPanel1.BackgroundImage;
                myPanel7.BackgroundImage = myPanel1.BackgroundImage; myPanel8.BackgroundImage = myPanel1.BackgroundImage;
                myPanel9.BackgroundImage = myPanel1.BackgroundImage;
            }
        }

        /// <summary>
        /// 设置权限
        /// </summary>
        private void GetQx()
        {
            Panel[] sizPanels = { panel1, panel2, panel3, panel4, panel5 };
            foreach (Panel panel in sizPanels)
            {
                _frmMain.GetDhqx(panel);
            }
        }

        /// <summary>
        /// 根据系统类别设置显示的流程页
        /// </summary>
        private void GetTh()
        {
            // tabPage1 is never removed. For example, 药房系统 keeps only tabPage1 and tabPage3, while
            // 门诊 and 住院 return early and keep all five.
            if (ZnCurrentClass.SysLb.sysFl == SysLbEnum.药房系统)
            {
                myTabControl1.Controls.Remove(tabPage2);
                myTabControl1.Controls.Remove(tabPage4); myTabControl1.Controls.Remove(tabPage5);
            }
            else if (ZnCurrentClass.SysLb.sysFl == SysLbEnum.药库系统)
            {
                myTabControl1.Controls.Remove(tabPage2);
                myTabControl1.Controls.Remove(tabPage5);
            }
            else if (ZnCurrentClass.SysLb.sysFl == SysLbEnum.电子处方)
            {
                myTabControl1.Controls.Remove(tabPage2);
            }
            else if (ZnCurrentClass.SysLb.sysFl == SysLbEnum.门诊|| ZnCurrentClass.SysLb.sysFl == SysLbEnum.住院)
            {
                return;
            }
            else if (ZnCurrentClass.SysLb.sysFl == SysLbEnum.药房药库)
            {
                myTabControl1.Controls.Remove(tabPage2);
                myTabControl1.Controls.Remove(tabPage3);
                myTabControl1.Controls.Remove(tabPage5);
            }
            else if (ZnCurrentClass.SysLb.sysFl == SysLbEnum.住院药房)
            {
                myTabControl1.Controls.Remove(tabPage2);
                myTabControl1.Controls.Remove(tabPage3);
                myTabControl1.Controls.Remove(tabPage4);
            }
            else if (ZnCurrentClass.SysLb.sysFl == SysLbEnum.住院药库)
            {
                myTabControl1.Controls.Remove(tabPage2);
                myTabControl1.Controls.Remove(tabPage3);
            }           
            else
            {
                // Any category not listed here hides the whole tab control.
                myTabControl1.Visible = false;
            }
        }

        private void ButtonClick(object sender, EventArgs e)
        {
            // The clicked button itself is passed on, so the main form can tell which entry was
            // chosen.
            _frmMain.MenuDhClick(sender);
        }

        private static void GetLost(Control p1, Control p2)
        {
            // This centres p2 in p1 using integer division. For example, 848×435 around 555×380
            // gives (146, 27). If p2 is larger than p1, the offsets go negative.
            p2.Location = new Point((p1.Width - p2.Width) / 2, (p1.Height - p2.Height) / 2);
        }

        private void myPanel1_SizeChanged(object sender, EventArgs e)
        {
            // myPanel1's size stands in for every tab. All five outer panels fill tab pages of the
            // same size, and only myPanel1 raises this event.
            GetLost(myPanel1, panel1);
            GetLost(myPanel1, panel2);
            GetLost(myPanel1, panel3);
            GetLost(myPanel1, panel4);
            GetLost(myPanel1, panel5);
        }
    }
}
