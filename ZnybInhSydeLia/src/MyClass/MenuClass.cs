/*
 * Builds the insurance menu and opens a docked form when an item is clicked. Add appends items to
 * a supplied drop-down button and wires each one to a static handler. Most handlers create
 * Frm医保信息下载 with a caption, a target table, a row filter, a GzXnhClass download method and a
 * source tag of 黔合 or 百合, then pass it to LoadMenu.LoadDockForm along with a second string. The
 * rest open the code-mapping form or the compensation forms, or call GzXnhClass.getPersonInfo
 * directly.
 */
using System;
using System.Windows.Forms;
using ZnybInterface.MainClass;
using ZnybInterface.MainFrm;
using znproc.MyClass;
using WeifenLuo.WinFormsUI.Docking;
namespace ZnybInhSydeLia.MyClass
{
    public class MenuClass
    {
        /// <summary>
        /// 住院结算管理
        /// </summary>
        public static void InZy()
        {
            // Docks the settlement form under the string InNh rather than under a caption, unlike
            // the handlers below.
            LoadMenu.LoadDockForm(new ZnybInhSydeLia.MyFrm.Frm贵州农合结算管理(), "InNh");
        }      
        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="mdiChildren"></param>
        /// <param name="dockPanel"></param>
        public static void OutYb(Form[] mdiChildren, WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel)
        {
        }
        /// <summary>
        /// Items are appended after whatever the button already holds, so calling Add twice on one
        /// button repeats the whole menu. Separators split the items into download, 黔合, 百合,
        /// treatment-mode, mapping-and-query and inpatient-summary groups.
        /// </summary>
        public static void Add(ToolStripDropDownButton tsddb, Form[] mdiChildren, DockPanel dockPanel)
        {
            ToolStripMenuItem tsmi药品及诊疗项目下载 = new ToolStripMenuItem() { Text = "药品及诊疗项目下载" };
            // Handlers are static methods, so the delegates keep no object alive beyond the menu
            // items themselves.
            tsmi药品及诊疗项目下载.Click += new EventHandler(B药品及诊疗项目下载_Click);
            tsddb.DropDownItems.Add(tsmi药品及诊疗项目下载);

            ToolStripMenuItem tsmi药品诊疗分类字典下载 = new ToolStripMenuItem() { Text = "药品诊疗分类字典下载" };
            tsmi药品诊疗分类字典下载.Click += new EventHandler(B药品诊疗分类字典下载_Click);
            tsddb.DropDownItems.Add(tsmi药品诊疗分类字典下载);

            tsddb.DropDownItems.Add(new ToolStripSeparator());

            ToolStripMenuItem tsmi下载疾病信息 = new ToolStripMenuItem() { Text = "黔合疾病信息下载" };
            tsmi下载疾病信息.Click += new EventHandler(B下载疾病信息_Click);
            tsddb.DropDownItems.Add(tsmi下载疾病信息);

            ToolStripMenuItem tsmi补偿类别字典下载 = new ToolStripMenuItem() { Text = "黔合补偿类别字典下载" };
            tsmi补偿类别字典下载.Click += new EventHandler(B补偿类别字典下载_Click);
            tsddb.DropDownItems.Add(tsmi补偿类别字典下载);

            tsddb.DropDownItems.Add(new ToolStripSeparator());

            // The 百合 items reuse the 黔合 tables, filters and download methods; only the caption,
            // the docking string and the last constructor argument differ.
            ToolStripMenuItem tsmi下载疾病信息百合 = new ToolStripMenuItem() { Text = "百合疾病信息下载" };
            tsmi下载疾病信息百合.Click += new EventHandler(B下载疾病信息百合_Click);
            tsddb.DropDownItems.Add(tsmi下载疾病信息百合);

            ToolStripMenuItem tsmi补偿类别字典下载百合 = new ToolStripMenuItem() { Text = "百合补偿类别字典下载" };
            tsmi补偿类别字典下载百合.Click += new EventHandler(B补偿类别字典下载百合_Click);
            tsddb.DropDownItems.Add(tsmi补偿类别字典下载百合);
            
            tsddb.DropDownItems.Add(new ToolStripSeparator());
            ToolStripMenuItem tsmi治疗方式下载 = new ToolStripMenuItem() { Text = "治疗方式下载" };
            tsmi治疗方式下载.Click += new EventHandler(B治疗方式下载_Click);
            tsddb.DropDownItems.Add(tsmi治疗方式下载);

            tsddb.DropDownItems.Add(new ToolStripSeparator());
            ToolStripMenuItem tsmi贵州新农合对码 = new ToolStripMenuItem() { Text = "贵州新农合对码" };
            tsmi贵州新农合对码.Click += new EventHandler(B贵州新农合对码_Click);
            tsddb.DropDownItems.Add(tsmi贵州新农合对码);


            ToolStripMenuItem tsmi获取病人信息 = new ToolStripMenuItem() { Text = "获取病人信息" };
            tsmi获取病人信息.Click += new EventHandler(B获取病人信息_Click);
            tsddb.DropDownItems.Add(tsmi获取病人信息);

            ToolStripMenuItem tsmi获取门诊个人补偿信息 = new ToolStripMenuItem() { Text = "获取门诊个人补偿信息" };
            tsmi获取门诊个人补偿信息.Click += new EventHandler(B获取门诊个人补偿信息_Click);
            tsddb.DropDownItems.Add(tsmi获取门诊个人补偿信息);

            ToolStripMenuItem tsmi获取门诊汇总补偿信息 = new ToolStripMenuItem() { Text = "获取门诊汇总补偿信息" };
            tsmi获取门诊汇总补偿信息.Click += new EventHandler(B获取门诊汇总补偿信息_Click);
            tsddb.DropDownItems.Add(tsmi获取门诊汇总补偿信息);

            tsddb.DropDownItems.Add(new ToolStripSeparator());

            ToolStripMenuItem tsmi获取住院汇总补偿信息 = new ToolStripMenuItem() { Text = "获取住院汇总补偿信息" };
            tsmi获取住院汇总补偿信息.Click += new EventHandler(B获取住院汇总补偿信息_Click);
            tsddb.DropDownItems.Add(tsmi获取住院汇总补偿信息);
        }
        
        private static void B药品及诊疗项目下载_Click(object sender, EventArgs e)
        {
            // The filter 1=1 takes every row of GZ_DICTNHMLXX. The GZ_NHDICT handlers instead pass
            // an LB condition, because that one table holds several dictionaries told apart by LB,
            // as GetNHDICT in MyClass also assumes.
            LoadMenu.LoadDockForm(new Frm医保信息下载("药品及诊疗项目下载", "GZ_DICTNHMLXX", "1=1", GzXnhClass.updateLeechdom, "黔合"),
                "药品及诊疗项目下载");
        }
        private static void B下载疾病信息_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm医保信息下载("疾病信息下载(黔合)", "GZ_DIICTJBXX", "1=1", GzXnhClass.updateDisease, "黔合"),
                "疾病信息下载(黔合)");
        }
        private static void B补偿类别字典下载_Click(object sender, EventArgs e)
        {
            // 补偿类别 is the same LB category that MyClass.GetBslx reads to fill the
            // compensation-type combo box.
            LoadMenu.LoadDockForm(new Frm医保信息下载("补偿类别字典下载(黔合)", "GZ_NHDICT", "LB='补偿类别'", GzXnhClass.redeemTypeDownLoad, "黔合"),
                "补偿类别字典下载(黔合)");
        }
        private static void B药品诊疗分类字典下载_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm医保信息下载("药品诊疗分类字典下载", "GZ_NHDICT", "LB='药品诊疗分类'", GzXnhClass.feeClassDown, "黔合"),
                "药品诊疗分类字典下载");
        }
        private static void B科室信息下载_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm医保信息下载("科室信息下载", "GZ_NHDICT", "LB='科室'", GzXnhClass.officeCodeDown, "黔合"),
                "科室信息下载");
        }
        private static void B治疗方式下载_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm医保信息下载("治疗方式下载", "GZ_NHDICT", "LB='治疗方式'", GzXnhClass.treatmentModeUpdate, "黔合"),
                "治疗方式下载");
        }
        /// <summary>
        /// Unlike the other handlers, the docking string here is the handler's own name rather than
        /// the menu caption.
        /// </summary>
        private static void B贵州新农合对码_Click(object sender, EventArgs e)
        {
            // Maps local charge items to GZ_DICTNHMLXX using its BM, MC and PY columns, with the
            // nhSydeLia payment setting.
            LoadMenu.LoadDockForm(new FrmYbsfxmdm("GZ_DICTNHMLXX", "BM", "MC", "PY", new FkfssetClass("nhSydeLia")), "B贵州新农合对码");
        }

        private static void B下载疾病信息百合_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm医保信息下载("疾病信息下载(百合)", "GZ_DIICTJBXX", "1=1", GzXnhClass.updateDisease, "百合"),
                "疾病信息下载(百合)");
        }
        private static void B补偿类别字典下载百合_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm医保信息下载("补偿类别字典下载(百合)", "GZ_NHDICT", "LB='补偿类别'", GzXnhClass.redeemTypeDownLoad, "百合"),
                "补偿类别字典下载(百合)");
        }

        private static void B获取病人信息_Click(object sender, EventArgs e)
        {
            // No form is docked here; the work happens inside GzXnhClass.getPersonInfo on the UI
            // thread.
            ZnybInhSydeLia.MyClass.GzXnhClass.getPersonInfo();
        }
        private static void B获取门诊个人补偿信息_Click(object sender, EventArgs e)
        {
            // The letter passed to the form follows the convention that GetBslx in MyClass uses,
            // where M selects outpatient compensation types.
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(new ZnybInhSydeLia.MyFrm.Frm获取门诊个人补偿信息("M"), "获取门诊个人补偿信息");
        }
        private static void B获取门诊汇总补偿信息_Click(object sender, EventArgs e)
        {
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(new ZnybInhSydeLia.MyFrm.Frm获取门诊汇总补偿信息("M"), "获取门诊汇总补偿信息");
        }
        private static void B获取住院汇总补偿信息_Click(object sender, EventArgs e)
        {
            // The outpatient summary form is reused for the inpatient summary, told apart only by
            // Z in place of M.
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(new ZnybInhSydeLia.MyFrm.Frm获取门诊汇总补偿信息("Z"), "获取住院汇总补偿信息");
        }
    }
}
