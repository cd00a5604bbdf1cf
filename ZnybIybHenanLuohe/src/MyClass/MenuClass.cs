/*
 * Supplies the insurance menu: Add appends items in four separator-divided groups to a drop-down
 * button and wires each item to a static Click handler. Handlers either test the connection
 * through InterfacClass.INIT, call a HisClass routine directly, or open a docked form through
 * LoadMenu.LoadDockForm, passing the form and a string key.
 */
using System;
using System.Windows.Forms;
using ZnybInterface.MainClass;

using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnybInterface.MainFrm;
namespace ZnybIybHenanLuohe.MyClass
{
    public class MenuClass
    {
        public static void InZy()
        {
            LoadMenu.LoadDockForm(new ZnybIybHenanLuohe.MyFrm.Frm5_1住院医保结算管理(), "InYb");
        }
        /// <summary>
        /// Items are appended after any existing entries in the order written. A new
        /// ToolStripSeparator is created for each divider because a single item instance cannot
        /// appear in two places in the menu.
        /// </summary>
        public static void Add(ToolStripDropDownButton tsddb, Form[] mdiChildren, DockPanel dockPanel)
        {
            //医保接口
            ToolStripMenuItem ddY = new ToolStripMenuItem() { Text = "医保网测试" };
            ddY.Click += new EventHandler(B医保网测试_Click);
            tsddb.DropDownItems.Add(ddY);
            ddY = new ToolStripMenuItem() { Text = "参保人信息查询" };
            ddY.Click += new EventHandler(B参保人查询_Click);
            tsddb.DropDownItems.Add(ddY);
            ToolStripSeparator tss = new ToolStripSeparator();
            tsddb.DropDownItems.Add(tss);
            ddY = new ToolStripMenuItem() { Text = "药品目录下载" };
            ddY.Click += new EventHandler(B药品目录下载_Click);
            tsddb.DropDownItems.Add(ddY);
            ddY = new ToolStripMenuItem() { Text = "诊疗项目下载" };
            ddY.Click += new EventHandler(B诊疗项目下载_Click);
            tsddb.DropDownItems.Add(ddY);
            ddY = new ToolStripMenuItem() { Text = "服务项目下载" };
            ddY.Click += new EventHandler(B服务项目下载_Click);
            tsddb.DropDownItems.Add(ddY);
            ddY = new ToolStripMenuItem() { Text = "病种信息下载" };
            ddY.Click += new EventHandler(B病种信息_Click);
            tsddb.DropDownItems.Add(ddY);
            tss = new ToolStripSeparator();
            tsddb.DropDownItems.Add(tss);
            ddY = new ToolStripMenuItem() { Text = "费用名对码" };
            ddY.Click += new EventHandler(B费用名对码_Click);
            tsddb.DropDownItems.Add(ddY);
            ddY = new ToolStripMenuItem() { Text = "医保项目对码" };
            ddY.Click += new EventHandler(B医保项目对码_Click);
            tsddb.DropDownItems.Add(ddY);
            tss = new ToolStripSeparator();
            tsddb.DropDownItems.Add(tss);
            ddY = new ToolStripMenuItem() { Text = "医保结算数据查询" };
            ddY.Click += new EventHandler(B医保结算数据查询_Click);
            tsddb.DropDownItems.Add(ddY);
            ddY = new ToolStripMenuItem() { Text = "医保月结对账" };
            ddY.Click += new EventHandler(B医保月结对账_Click);
            tsddb.DropDownItems.Add(ddY);




        }



        #region 医保

        /// <summary>
        /// Only the success message is shown here; on failure InterfacClass.INIT has already shown
        /// the native error text or the exception message.
        /// </summary>
        static void B医保网测试_Click(object sender, EventArgs e)
        {
            if (InterfacClass.INIT())
            {
                ZnGeneral.JbMess("医保连接成功!");
            }
        }


        //查询参保人信息
        static void B参保人查询_Click(object sender, EventArgs e)
        {
            HisClass.QueryCbrxx(true);
        }

        static void B定点医疗机构信息_Click(object sender, EventArgs e)
        {
            HisClass.DownDwxx();
        }

        static void B医保住院出院病人一览表_Click(object sender, EventArgs e)
        {

        }

        static void B医保医疗费用结算单明细打印_Click(object sender, EventArgs e)
        {

        }

        static void B医保医疗费用结算单汇总打印_Click(object sender, EventArgs e)
        {

        }
        //下载药品目录
        static void B药品目录下载_Click(object sender, EventArgs e)
        {
            // The same download form serves the drug, treatment and service handlers. Each passes
            // table GZ_YBXM, a YKA001 condition for its category and the matching HisClass
            // download method.
            LoadMenu.LoadDockForm(new Frm医保信息下载("药品目录下载", "GZ_YBXM", "YKA001='药品'", HisClass.DownYpml, ""), "药品目录下载");
        }

        //下载诊疗目录
        static void B诊疗项目下载_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm医保信息下载("诊疗项目下载", "GZ_YBXM", "YKA001='诊疗'", HisClass.DownZlxm, ""), "诊疗项目下载");
        }
        //下载服务目录
        static void B服务项目下载_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm医保信息下载("服务项目下载", "GZ_YBXM", "YKA001='服务'", HisClass.DownFwxm, ""), "服务项目下载");
        }
        //下载病种目录
        static void B病种信息_Click(object sender, EventArgs e)
        {
            // Disease data uses table GZ_YBICD10 with the always-true condition "1=1", so no
            // category narrowing applies.
            LoadMenu.LoadDockForm(new Frm医保信息下载("病种信息下载", "GZ_YBICD10", "1=1", HisClass.DwonBzxx, ""), "病种信息下载");
        }
        //项目对照信息下载
        static void B项目对照信息下载_Click(object sender, EventArgs e)
        {
            HisClass.DwonDzxx();
        }
        static void B下载编码对照信息_Click(object sender, EventArgs e)
        {

        }
        //费用名对码
        static void B费用名对码_Click(object sender, EventArgs e)
        {
            HisClass.DownFylbxxDm();
        }
        //医保项目编码对照
        static void B医保项目对码_Click(object sender, EventArgs e)
        {
            // Opens the mapping form on table GZ_YBXM with columns yka002, yka003 and yka389, plus
            // a FkfssetClass built with "ybHenanLuohe"; "B医保项目对码" is the dock key.
            LoadMenu.LoadDockForm(new FrmYbsfxmdm("GZ_YBXM", "yka002", "yka003", "yka389",new znproc.MyClass.FkfssetClass("ybHenanLuohe")), "B医保项目对码");
        }

        static void B医保结算数据查询_Click(object sender, EventArgs e)
        {
            // The settlement query and monthly reconciliation handlers create a fresh form
            // instance on each click and dock it under its own key.
            LoadMenu.LoadDockForm(new ZnybIybHenanLuohe.MyFrm.Frm医保结算数据查询(), "Frm医保结算数据查询");
        }

        static void B医保月结对账_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new ZnybIybHenanLuohe.MyFrm.Frm月结对账(), "Frm月结对账");
        }
        #endregion


    }
}
