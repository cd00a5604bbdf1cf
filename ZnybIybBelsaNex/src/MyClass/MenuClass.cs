/*
 * Fills a toolbar drop-down with menu items and wires each item to a static click handler. Most
 * handlers dock a form through LoadMenu.LoadDockForm. Some dock a generic download form, giving it
 * a table name and a MyClass fetch method as a delegate. Others call the two shared static
 * interface objects directly and show the result in place. The class keeps no per-instance state,
 * so every menu built by Add shares the same handlers and the same two objects.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnForm;
using ZnDatabaseConnection;
using znproc.MyClass;

namespace ZnybIybBelsaNex.MyClass
{
    public class MenuClass
    {
        /// <summary>
        /// Created once when the type initialises and shared by the password and institution
        /// handlers below.
        /// </summary>
        private static readonly WeldeDor.EldeRex.HisInterfac _hisInterfac = new WeldeDor.EldeRex.HisInterfac();
        /// <summary>
        /// In the code shown, only the one-stop institution query handler uses this object.
        /// </summary>
        private static readonly ZnybIybBelsaNex.Yzsjs.Class.YzsjsHisClass yhisClass = new ZnybIybBelsaNex.Yzsjs.Class.YzsjsHisClass();

        public static void InZy()
        {
            // Docks the inpatient settlement management form under the key "InYb".
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(new MyFrm.Frm5_1住院医保结算管理(), "InYb");
        }

        /// <summary>
        /// Each call appends a fresh set of items to tsddb, so calling Add twice on the same button
        /// lists every entry twice. The order of the Add calls sets the menu order, and the
        /// separators split it into groups. The variable ts is reused for each new item.
        /// </summary>
        public static void Add(ToolStripDropDownButton tsddb, Form[] mdiChildren, WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel)
        {

            ToolStripMenuItem ts = new ToolStripMenuItem { Text = "社保卡密码修改" };
            ts.Click += B修改密码_Click;
            tsddb.DropDownItems.Add(ts);

            ToolStripSeparator ss = new ToolStripSeparator();
            tsddb.DropDownItems.Add(ss);

            ts = new ToolStripMenuItem { Text = "参保人员信息查询" };
            ts.Click += B参保人员信息查询_Click;
            tsddb.DropDownItems.Add(ts);
            ts = new ToolStripMenuItem { Text = "定点机构信息查询" };
            ts.Click += B定点机构信息查询_Click;
            tsddb.DropDownItems.Add(ts);


            ss = new ToolStripSeparator();
            tsddb.DropDownItems.Add(ss);





            ts = new ToolStripMenuItem { Text = "医保三大目录下载" };
            ts.Click += new EventHandler(B下载医保目录信息_Click);
            tsddb.DropDownItems.Add(ts);

            ts = new ToolStripMenuItem { Text = "疾病ICD下载" };
            ts.Click += new EventHandler(B疾病ICD下载_Click);
            tsddb.DropDownItems.Add(ts);


            ts = new ToolStripMenuItem { Text = "医保编码字典下载" };

            ts.Click += new EventHandler(B下载编码对照信息_Click);
            tsddb.DropDownItems.Add(ts);

            ss = new ToolStripSeparator();
            tsddb.DropDownItems.Add(ss);
            ts = new ToolStripMenuItem { Text = "中心病种目录下载" };
            ts.Click += new EventHandler(B中心病种目录下载_Click);
            tsddb.DropDownItems.Add(ts);

            ts = new ToolStripMenuItem { Text = "慢性病种目录下载" };
            ts.Click += new EventHandler(B慢性病种目录下载_Click);
            tsddb.DropDownItems.Add(ts);
            ss = new ToolStripSeparator();
            tsddb.DropDownItems.Add(ss);
            ts = new ToolStripMenuItem { Text = "医保收费项目对码" };
            ts.Click += new EventHandler(B医保药品对码_Click);
            tsddb.DropDownItems.Add(ts);

            ts = new ToolStripMenuItem { Text = "医保收费项目对码查询" };
            ts.Click += new EventHandler(B医保收费项目对码查询_Click);
            tsddb.DropDownItems.Add(ts);
            ss = new ToolStripSeparator();
            tsddb.DropDownItems.Add(ss);


            ts = new ToolStripMenuItem { Text = "HIS住院结算查询" };
            ts.Click += BHIS住院结算查询_Click;
            tsddb.DropDownItems.Add(ts);
            ts = new ToolStripMenuItem { Text = "HIS门诊结算查询" };
            ts.Click += BHIS门诊结算查询_Click;
            tsddb.DropDownItems.Add(ts);



            ss = new ToolStripSeparator();
            tsddb.DropDownItems.Add(ss);

            ts = new ToolStripMenuItem { Text = "一站式机构信息查询" };
            ts.Click += B一站式机构信息查询_Click;
            tsddb.DropDownItems.Add(ts);

            ts = new ToolStripMenuItem { Text = "一站式结算信息查询" };
            ts.Click += B一站式结算信息查询_Click;
            tsddb.DropDownItems.Add(ts);


            ts = new ToolStripMenuItem { Text = "一站式结算记录增改" };
            ts.Click += B一站式结算记录增改_Click;
            tsddb.DropDownItems.Add(ts);
        }

        private static void B修改密码_Click(object sender, EventArgs e)
        {

            // The password change is handled entirely inside GetYb02. This handler adds nothing
            // around that call.
            _hisInterfac.GetYb02("02");
        }

        private static void B参保人员信息查询_Click(object sender, EventArgs e)
        {
            DataRow gywh = MyClass.GzGetYb03();
        }

        private static void B定点机构信息查询_Click(object sender, EventArgs e)
        {
            // GetYb04 returns a single row, and null when there is none. In that case nothing is
            // shown.
            DataRow gywh = _hisInterfac.GetYb04("04");

            if (gywh != null)
            {
                // Renaming changes the columns of the row's owning DataTable, which gives the
                // display readable headers. Each code must exist in that table, because
                // Columns[name] returns null for an unknown name and setting ColumnName on null
                // throws.
                gywh.Table.Columns["akb021"].ColumnName = "定点医疗机构名称";
                gywh.Table.Columns["aka101"].ColumnName = "明细限价医院等级";
                gywh.Table.Columns["akb022"].ColumnName = "医疗服务机构类型";
                gywh.Table.Columns["akb023"].ColumnName = "定点医疗机构类别";

                // Shows the row with its renamed columns, using an empty caption and the two sizes
                // given.
                Ipublic.Iclass.IpublicClass.ShowTsMess(gywh, "", 350, 500);
            }
        }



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

        /// <summary>
        /// 下载医保目录信息    
        /// </summary>        
        private static void B下载医保目录信息_Click(object sender, EventArgs e)
        {

            // The download handlers below differ only in title, table name and fetch method. Each
            // one passes "1=1" and an empty final string, and reuses its title as the dock key.
            // The fetch method is passed as a method group, so the form decides when it runs.
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(
                new ZnybInterface.MainFrm.Frm医保信息下载("医保三大目录下载", "GZ_YBXM", "1=1",
                    MyClass.GzGetYb91, ""), "医保三大目录下载");
        }

        private static void B疾病ICD下载_Click(object sender, EventArgs e)
        {

            // Pairs table GZ_YBICD10 with fetch method GzGetYb61.
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(
                new ZnybInterface.MainFrm.Frm医保信息下载("疾病ICD下载", "GZ_YBICD10", "1=1",
                    MyClass.GzGetYb61, ""), "疾病ICD下载");
        }

        private static void B下载编码对照信息_Click(object sender, EventArgs e)
        {

            // Pairs table GZ_YBDMB with fetch method GzGetYb57.
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(
                new ZnybInterface.MainFrm.Frm医保信息下载("医保编码字典下载", "GZ_YBDMB", "1=1",
                    MyClass.GzGetYb57, ""), "医保编码字典下载");
        }



        private static void B中心病种目录下载_Click(object sender, EventArgs e)
        {

            // Pairs table GZ_YBBZZXBZML with GzGetYb61a. GzGetYb61a is a different method from the
            // GzGetYb61 used for ICD.
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(
                new ZnybInterface.MainFrm.Frm医保信息下载("中心病种目录下载", "GZ_YBBZZXBZML", "1=1",
                    MyClass.GzGetYb61a, ""), "中心病种目录下载");
        }

        private static void B慢性病种目录下载_Click(object sender, EventArgs e)
        {

            // Pairs table GZ_YBBZMXBZML with fetch method GzGetYb62.
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(
                new ZnybInterface.MainFrm.Frm医保信息下载("慢性病种目录下载", "GZ_YBBZMXBZML", "1=1",
                    MyClass.GzGetYb62, ""), "慢性病种目录下载");
        }


        /// <summary>
        /// 2020-10-24 医保药品对码
        /// </summary>        
        private static void B医保药品对码_Click(object sender, EventArgs e)
        {
            


            // Code matching runs against GZ_YBXM using yka002, yka003 and yka389, with settings
            // taken from "ybBelsaNex".
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(
                new ZnybInterface.MainFrm.FrmYbsfxmdm("GZ_YBXM", "yka002", "yka003", "yka389",
                    new znproc.MyClass.FkfssetClass("ybBelsaNex")), "B医保药品对码");
        }

        private static void B医保收费项目对码查询_Click(object sender, EventArgs e)
        {
            // The table is fetched at click time with an empty argument. It is wrapped in a
            // BindingSource so FrmGridShow can bind its grid to it.
            System.Data.DataTable dt = MyClass.GzGetYb82("");
            BindingSource bindingSource = new BindingSource { DataSource = dt };

            ZnybInterface.MainClass.LoadMenu.LoadDockForm(new FrmGridShow(bindingSource, ""), "B医保收费项目对码查询");
        }


        private static void BHIS住院结算查询_Click(object sender, EventArgs e)
        {
            // The "Z" and "M" arguments select inpatient or outpatient mode. The form lowercases
            // its argument, so either case works.
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(new MyFrm.Frm8_3HIS结算查询("Z"), "FrmHIS住院结算查询");
        }
        private static void BHIS门诊结算查询_Click(object sender, EventArgs e)
        {

            ZnybInterface.MainClass.LoadMenu.LoadDockForm(new MyFrm.Frm8_3HIS结算查询("M"), "FrmHIS门诊结算查询");
        }




        /// <summary>
        /// 2021-09-18 一站式机构信息查询
        /// </summary>        
        private static void B一站式机构信息查询_Click(object sender, EventArgs e)
        {
            // Runs the one-stop institution query directly, without docking any form here.
            yhisClass.HisOnestopUnitmess();

        }



        /// <summary>
        /// 2021-09-18 一站式结算信息查询
        /// </summary>        
        private static void B一站式结算信息查询_Click(object sender, EventArgs e)
        {
            // Docks the one-stop settlement query form under its menu title.
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(new ZnybIybBelsaNex.Yzsjs.Frm.Frm结算信息查询(), "一站式结算信息查询");
        }



        /// <summary>
        /// 2022-01-11 一站式结算记录增改
        /// </summary>        
        private static void B一站式结算记录增改_Click(object sender, EventArgs e)
        {
            // Docks the one-stop settlement record edit form under its menu title.
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(new ZnybIybBelsaNex.Yzsjs.Frm.Frm结算报销记录增改(), "一站式结算记录增改");
        }


    }
}
