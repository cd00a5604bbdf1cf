/*
 * Builds the insurance submenu under a toolbar dropdown button and routes each click either to a
 * form opened through ZnybInterface.MainClass.LoadMenu.LoadDockForm or to a HisClass call. Add
 * creates the visible items and separators and attaches the static click handlers below, and InZy
 * opens the inpatient settlement form. The handlers keep no state, so each click builds a fresh
 * form instance.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ZnybIFenvoTra.MyClass
{
    public class MenuClass
    {
        /// <summary>
        /// 在住院病人中点医保
        /// </summary>
        public static void InZy()
        {
            MyFrm.Frm5_1住院医保结算管理 jf = new MyFrm.Frm5_1住院医保结算管理();
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(jf, "InNh");
        }


        /// <summary>
        /// Appends items in a fixed order: line test, person query, settlement query, then the
        /// drug/ICD download and the single-disease download grouped with no separator between
        /// them, then item mapping. Each separator is a new ToolStripSeparator because a
        /// ToolStripItem can belong to only one place at a time, so reusing one instance would show
        /// only a single separator.
        /// </summary>
        public static void Add(ToolStripDropDownButton tsddb, Form[] mdiChildren, DockPanel dockPanel)
        {
            ToolStripMenuItem b测试医保线源路 = new ToolStripMenuItem();
            b测试医保线源路.Text = "测试医保线路";
            b测试医保线源路.Click += new System.EventHandler(B测试医保线路_Click);
            tsddb.DropDownItems.Add(b测试医保线源路);
            ToolStripSeparator tsp = new ToolStripSeparator();
            tsddb.DropDownItems.Add(tsp);

            ToolStripMenuItem b参保人员信息查询 = new ToolStripMenuItem();
            b参保人员信息查询.Text = "参保人员信息查询";
            b参保人员信息查询.Click += new System.EventHandler(B参保人员信息查询_Click);
            tsddb.DropDownItems.Add(b参保人员信息查询);
            tsp = new ToolStripSeparator();
            tsddb.DropDownItems.Add(tsp);
            
            ToolStripMenuItem b医保对账结算信息查询 = new ToolStripMenuItem();
            b医保对账结算信息查询.Text = "医保对账结算信息查询";
            b医保对账结算信息查询.Click += new System.EventHandler(B医保对账结算信息查询_Click);
            tsddb.DropDownItems.Add(b医保对账结算信息查询);
            tsp = new ToolStripSeparator();
            tsddb.DropDownItems.Add(tsp);
            
            ToolStripMenuItem b药品_诊疗_ICD10码下载 = new ToolStripMenuItem();
            b药品_诊疗_ICD10码下载.Text = "药品_诊疗_ICD10码下载";
            b药品_诊疗_ICD10码下载.Click += new System.EventHandler(B药品_诊疗_ICD10码下载_Click);
            tsddb.DropDownItems.Add(b药品_诊疗_ICD10码下载);


            ToolStripMenuItem b单病种治疗方式下载 = new ToolStripMenuItem();
            b单病种治疗方式下载.Text = "单病种治疗方式下载";
            b单病种治疗方式下载.Click += new System.EventHandler(B单病种治疗方式下载_Click);
            tsddb.DropDownItems.Add(b单病种治疗方式下载);           
            tsp = new ToolStripSeparator();
            tsddb.DropDownItems.Add(tsp);


            ToolStripMenuItem b医保项目对码 = new ToolStripMenuItem();
            b医保项目对码.Text = "医保项目对码";
            b医保项目对码.Click += new System.EventHandler(B医保项目对码_Click);
            tsddb.DropDownItems.Add(b医保项目对码);

        }



            #region 菜单
            private static void B参保人员信息查询_Click(object sender, EventArgs e)
            {
                MyClass.GetCbryxx();
            }


            private static void B测试医保线路_Click(object sender, EventArgs e)
            {
                // The success or failure message depends only on the boolean HisClass.InitDLL
                // returns, so the test checks exactly what that call checks.
                if (HisClass.InitDLL())
                {
                    ZnCommon.ZnClass.ZnGeneral.JbMess("连接医保中心成功!");
                }
                else
                {
                    ZnCommon.ZnClass.ZnGeneral.JbMess("连接医保中心失败!");
                }
            }


            private static void B医保对账结算信息查询_Click(object sender, EventArgs e)
            {
                MyFrm.Frm8_1医保结算信息查询 frm = new MyFrm.Frm8_1医保结算信息查询();
                ZnybInterface.MainClass.LoadMenu.LoadDockForm(frm, "Frm8_1医保结算信息查询");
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

            private static void B药品_诊疗_ICD10码下载_Click(object sender, EventArgs e)
            {
                HisClass.UpdateMLB();               
            }

            private static void B疾病ICD下载_Click(object sender, EventArgs e)
            {
                // The download form receives a title, a table name, a condition string and an
                // InterfaceDown callback. Here the callback is MyClass.GzGetYb61, which the form
                // calls to fill its DataTable.
                ZnybInterface.MainFrm.Frm医保信息下载 f = new ZnybInterface.MainFrm.Frm医保信息下载("疾病ICD下载", "GZ_YBICD10", "1=1", new ZnybInterface.MainFrm.Frm医保信息下载.InterfaceDown(MyClass.GzGetYb61), "");
                ZnybInterface.MainClass.LoadMenu.LoadDockForm(f, "疾病ICD下载");
            }

            private static void B单病种治疗方式下载_Click(object sender, EventArgs e)
            {
                // Uses the same GZ_YBDMB table as the chronic-disease download below; the two are
                // told apart only by the AAA100 condition text passed here.
                ZnybInterface.MainFrm.Frm医保信息下载 f = new ZnybInterface.MainFrm.Frm医保信息下载("单病种治疗方式下载", "GZ_YBDMB", "AAA100='单病种治疗方式'", new ZnybInterface.MainFrm.Frm医保信息下载.InterfaceDown(MyClass.GzGetDbz), "");
                ZnybInterface.MainClass.LoadMenu.LoadDockForm(f, "单病种治疗方式下载");
            }

            private static void B慢性病下载_Click(object sender, EventArgs e)
            {
                ZnybInterface.MainFrm.Frm医保信息下载 f = new ZnybInterface.MainFrm.Frm医保信息下载("慢性病下载", "GZ_YBDMB", "AAA100='慢性病'", new ZnybInterface.MainFrm.Frm医保信息下载.InterfaceDown(MyClass.GzGetMxb), "");
                ZnybInterface.MainClass.LoadMenu.LoadDockForm(f, "慢性病下载");
            }


            private static void B医保项目对码_Click(object sender, EventArgs e)
            {
                MyFrm.Frm9_1医保项目对码 frm = new MyFrm.Frm9_1医保项目对码();               
                ZnybInterface.MainClass.LoadMenu.LoadDockForm(frm, "Frm9_1医保项目对码");
            }


            private static void BHIS住院结算查询_Click(object sender, EventArgs e)
            {
                
            }


            private static void BHIS门诊结算查询_Click(object sender, EventArgs e)
            {
                
            }
        #endregion
    }
}
