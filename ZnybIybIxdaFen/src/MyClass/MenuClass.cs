/*
 * Builds the medical-insurance drop-down menu and its click handlers. Add appends items and
 * separators to the button it is given and wires each item to a private handler. Handlers either
 * show a form on its own or dock it through LoadMenu.LoadDockForm under a key string. The two
 * download handlers dock the shared download form and pass it DownYbxm or DownDm, which fill its
 * DataTable by reference through a new HisClass(1).
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using DataTable = System.Data.DataTable;

namespace ZnybIybIxdaFen.MyClass
{
    /// <summary>
    /// 进程内部调用接口
    /// </summary>
    public class MenuClass
    {
        public static void InZy()
        {
           ZnybInterface.MainClass.LoadMenu.LoadDockForm(new FrmMain(), "InYb");
          
        }

        /// <summary>
        /// Items appear in the order added: reader test and insured-person query first, then code
        /// download, item download, item matching and service upload, each of these last four
        /// preceded by a separator.
        /// </summary>
        public static void Add(ToolStripDropDownButton tsddb, Form[] mdiChildren, DockPanel dockPanel)
        {
            var tsmi测试读卡器 = new ToolStripMenuItem { Text = "测试读卡器" };
            tsmi测试读卡器.Click += B测试读卡器_Click;
            tsddb.DropDownItems.Add(tsmi测试读卡器);

            var tsmi = new ToolStripMenuItem {Text = "参保人员信息查询"};
            tsmi.Click += B参保人员信息查询_Click;
            tsddb.DropDownItems.Add(tsmi);

            ToolStripSeparator tss = new ToolStripSeparator();
            tsddb.DropDownItems.Add(tss);
            var tsmiS = new ToolStripMenuItem {Text = "医保代码下载"};
            tsmiS.Click += 医保代码下载_Click;
            tsddb.DropDownItems.Add(tsmiS);

            // Reusing tss and tsmi only rebinds the local variable; the earlier objects are
            // already in DropDownItems, so each position gets a fresh instance.
            tss = new ToolStripSeparator();
            tsddb.DropDownItems.Add(tss);

            tsmi = new ToolStripMenuItem { Text = "医保项目下载" };
            tsmi.Click += 医保项目下载_Click;
            tsddb.DropDownItems.Add(tsmi);
          
            tss = new ToolStripSeparator();
            tsddb.DropDownItems.Add(tss);

            var tsmi医保上传 = new ToolStripMenuItem { Text = "医保项目对码"};
            tsmi医保上传.Click += B医保项目对码_Click;
            tsddb.DropDownItems.Add(tsmi医保上传);

            tss = new ToolStripSeparator();
            tsddb.DropDownItems.Add(tss);

            var tsmi医疗服务行为上传 = new ToolStripMenuItem{Text = "医疗服务行为上传"};
            tsmi医疗服务行为上传.Click += B医疗服务行为上传_Click;
            tsddb.DropDownItems.Add(tsmi医疗服务行为上传);
        }

        private static void B参保人员信息查询_Click(object sender, EventArgs e)
        {
            new MyFrm.FormGrxx().Show();
        }

        private static void B测试读卡器_Click(object sender, EventArgs e)
        {
            // ReadCar's result is shown only when it is non-null with exactly two entries, card
            // number at index 0 and ID number at index 1; otherwise the click ends without a
            // message.
            HisClass his= new HisClass(1);
            string[] strKh= his.ReadCar();
            if (strKh != null && strKh.Length == 2)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess(string.Format("卡号: {0}\r\n\r\n身份证号: {1}", strKh[0], strKh[1]));
            }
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

        private static void 医保项目下载_Click(object sender, EventArgs e)
        {
            // The arguments are the title, a table name, a condition string, the fill callback and
            // an empty string; GZ_YBXM is the same table name the item-matching form receives.
            var dfrm = new ZnybInterface.MainFrm.Frm医保信息下载("医保项目下载", "GZ_YBXM", "1=1", DownYbxm, "");
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(dfrm, "医保项目下载");
        }
        
        /// <summary>
        /// 医保项目下载
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strLb"></param>
        public static void DownYbxm(ref DataTable dt,string strLb="")
        {
            // strLb is unused; the ref lets DownYpxx hand a filled or replaced table back to the
            // download form.
            HisClass his = new HisClass(1);
            his.DownYpxx(ref dt);
        }

        private static void B疾病ICD下载_Click(object sender, EventArgs e)
        {
           
        }

        private static void 医保代码下载_Click(object sender, EventArgs e)
        {
           var dfrm=new ZnybInterface.MainFrm.Frm医保信息下载("医保代码下载", "GZ_YBDMB", "1=1", DownDm, "");
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(dfrm, "医保代码下载"); 
        }

        /// <summary>
        /// Has the same shape as DownYbxm so the same download form can take it; strlb is ignored.
        /// </summary>
        private static void DownDm(ref DataTable dt,string strlb) {
          
            HisClass his = new HisClass(1);
            his.DownDm(ref dt);
        }

        private static void B慢性病下载_Click(object sender, EventArgs e)
        {
            
        }

        private static void B医保项目对码_Click(object sender, EventArgs e)
        {
            // The string ybIxdaFen selects the payment-method settings used by the matching
            // form.
            znproc.MyClass.FkfssetClass fkSet=new znproc.MyClass.FkfssetClass("ybIxdaFen");
           
            // Unlike the other docked forms, whose key matches their menu text, this one is docked
            // under the handler name B医保项目对码.
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(new ZnybInterface.MainFrm.FrmYbsfxmdm("GZ_YBXM", "yka002", "yka003", "yka389", fkSet), "B医保项目对码");
        }

        private static void B医疗服务行为上传_Click(object sender, EventArgs e)
        {
           // Shown as a separate non-modal window rather than docked, and each click opens a new
           // instance.
           MedicalServiceUploadForm frm=new MedicalServiceUploadForm();
            frm.Show();
        }



        private static void BHIS门诊结算查询_Click(object sender, EventArgs e)
        {
          
        }
    }
}
