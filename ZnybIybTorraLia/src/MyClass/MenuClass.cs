/*
 * Adds insurance entries to a host menu and opens the insurance forms. Add appends items to a
 * drop-down button and wires each item's click to a static handler here. One handler opens the
 * participant query dialog through MyClass.GetCbryxx, and another fetches the insurance center's
 * time and shows it. InZy and the download handlers open forms in the docking area through
 * LoadMenu.LoadDockForm, each under a key string.
 */
using System;
using System.Windows.Forms;
using ZnybIybTorraLia.MyFrm;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnybInterface.MainClass;
using ZnybInterface.MainFrm;
using Ipublic.Iclass;
using ZnCommon;
using ZnDatabaseConnection;


namespace ZnybIybTorraLia.MyClass
{
    public class MenuClass
    {
        public static void InZy()//住院病人医保住院出院病人一览表
        {
            // Opens the inpatient settlement management form as a docked form under the key
            // "InYb".
            LoadMenu.LoadDockForm(new Frm5_1住院医保结算管理(),"InYb");
        }
        /// <summary>
        /// Items go in as query item, then separator, then time item, each appended to the end of
        /// the list; calling Add twice on one button adds the whole set again.
        /// </summary>
        public static void Add(ToolStripDropDownButton tsddb, Form[] mdiChildren, DockPanel dockPanel)
        {
            ToolStripMenuItem tsmi = new ToolStripMenuItem() { Text = "参保人员信息查询" };
            tsmi.Click += new EventHandler(B参保人员信息查询_Click);
            tsddb.DropDownItems.Add(tsmi);

            ToolStripSeparator tss = new ToolStripSeparator();
            tsddb.DropDownItems.Add(tss);

            tsmi = new ToolStripMenuItem() { Text = "获取中心端时间" };
            tsmi.Click += new EventHandler(B获取中心端时间_Click);
            tsddb.DropDownItems.Add(tsmi);
        }
        private static void B参保人员信息查询_Click(object sender, EventArgs e)
        {
            // The returned row is discarded, so this click only shows the query dialog.
            MyClass.GetCbryxx();
        }
        private static void B获取中心端时间_Click(object sender, EventArgs e)
        {
            // A null or empty result skips the message box, so the user sees nothing in that case.
            string strYbsj = HisClass.Run1800();
            if (!string.IsNullOrEmpty(strYbsj))
            {
                ZnGeneral.JbMess("社保中心时间：\r\n\r\n" + strYbsj);
            }
        }
        /// <summary>
        /// 医保对账结算信息查询
        /// </summary>
        private static void B医保对账结算信息查询_Click(object sender, EventArgs e)
        {
        }
        private static void B医保住院出院病人一览表_Click(object sender, EventArgs e)
        {
        }
        private static void B医保医疗费用结算单明细打印_Click(object sender, EventArgs e)
        {
        }
        private static void B医保医疗费用结算单汇总打印_Click(object sender, EventArgs e)
        {
        }
        private static void B下载医保目录信息_Click(object sender, EventArgs e)
        {
            // Passes a title, the table name GZ_YBXM, the condition text "1=1", and
            // MyClass.GzGetYb91 wrapped as the form's InterfaceDown delegate, which fills a
            // DataTable by ref; the same title is the dock key.
            LoadMenu.LoadDockForm(new Frm医保信息下载("医保三大目录下载", "GZ_YBXM", "1=1", new Frm医保信息下载.InterfaceDown(MyClass.GzGetYb91), ""), "医保三大目录下载");
        }
        private static void B疾病ICD下载_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm医保信息下载("疾病ICD下载", "GZ_YBICD10", "1=1", new Frm医保信息下载.InterfaceDown(MyClass.GzGetYb61), ""), "疾病ICD下载");
        }
        private static void B下载编码对照信息_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm医保信息下载("医保编码字典下载", "GZ_YBDMB", "1=1", new Frm医保信息下载.InterfaceDown(MyClass.GzGetYb57), ""), "医保编码字典下载");
        }
        /// <summary>
        /// 药品对照
        /// </summary>
        private static void B医保药品对码_Click(object sender, EventArgs e)
        {
        }
        private static void BHIS住院结算查询_Click(object sender, EventArgs e)
        {
        }
        private static void BHIS门诊结算查询_Click(object sender, EventArgs e)
        {
        }
    }
}
