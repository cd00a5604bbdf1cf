/*
 * Opens this module's medical-insurance screens as docked forms and adds entries for some of them
 * to the main tool strip. AddMainTools builds one drop-down with two items and three direct
 * buttons, and attaches a static click handler to each. Most handlers build a form and pass it,
 * with a string key, to LoadMenu.LoadDockForm. A few instead call the shared HisInterfac instance
 * or MyClass directly. InZy opens the inpatient settlement form the same way.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZnybInterface.MainClass;
using WeifenLuo.WinFormsUI.Docking;
using SkqExtensions;
using WeldeDor.EldeRex;
using Ipublic.Iclass;
using Almenix.MyFrm下载_对码;
using Almenix.MyClass;
using ZnybIybSydeLiaSheng.MyFrm;
using Frm医保数据下载 = ZnybIybSydeLiaSheng.MyFrm.Frm医保数据下载;
namespace ZnybIybSydeLiaSheng.MyClass
{
    public class MenuClass
    {
        /// <summary>
        /// Created once, when the type is first used, and shared by the static handlers that call
        /// HisInterfac, so those calls all go through one instance instead of a new one per click.
        /// </summary>
        private static readonly HisInterfac _hisInterfac = new HisInterfac();

        /// <summary>
        /// 住院医保结算管理
        /// </summary>
        public static void InZy()
        {
            // This is public and static, unlike the click handlers, so it can be called without a
            // MenuClass instance.
            LoadMenu.LoadDockForm(new Frm5_1住院医保结算管理(), "InYb");
        }


        /// <summary>
        /// 工具栏
        /// </summary>
        public void AddMainTools(ToolStrip toolStrip, Form[] mdiChildren, DockPanel dockPanel)
        {
            // Drop-down items are appended in the order of the calls below, so reordering the
            // calls changes where entries appear.
            LoadTools.InsertMainTool(toolStrip);
            var bt = LoadTools.AddMainToolStripDropDownButton(toolStrip, "对账及结算清单");
            var item3 = new ToolStripMenuItem("医保对账", null, B本地医保对账_Click);
            var itemSeparator = new ToolStripSeparator();
            // A separator goes between the two drop-down items. The handlers are passed to the
            // ToolStripMenuItem constructor, so no separate Click subscription is needed.
            bt.DropDownItems.AddRange(new ToolStripItem[]{item3 });
            bt.DropDownItems.Add(itemSeparator);
            var item4 = new ToolStripMenuItem("结算清单", null, B结算清单_Click);
            bt.DropDownItems.AddRange(new ToolStripItem[] { item4 });
            LoadTools.InsertMainTool(toolStrip);
            LoadTools.AddMainTool(toolStrip, "医疗保障基金结算清单", BHIS医疗保障基金结算清单_Click);
            LoadTools.AddMainTool(toolStrip, "DIP上传", FrmDip上传_Click);
            LoadTools.AddMainTool(toolStrip, "HQMS导出", BHQMS导出_Click);
        }

        private static void B修改密码_Click(object sender, EventArgs e)
        {
            _hisInterfac.GetYb02();
        }

        private static void B参保人员信息查询_Click(object sender, EventArgs e)
        {
            MyClass.GzGetYb03("");
        }

        private static void B定点机构信息查询_Click(object sender, EventArgs e)
        {
            // GetYb04 may return null, and then nothing is shown. Otherwise the returned value is
            // passed to IpublicClass.ShowTsMess.
            var drTemp = _hisInterfac.GetYb04();
            if (drTemp != null)
            {
                IpublicClass.ShowTsMess(drTemp);
            }
        }

        private static void B下载医保目录信息_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm医保数据导入(), "Frm医保数据导入Excel");
        }

        private static void B疾病ICD下载_Click(object sender, EventArgs e)
        {
            // Frm医保数据下载 takes a title, a table name and a MyClass method group. This handler and
            // the next differ only in those three values and the dock key.
            LoadMenu.LoadDockForm(new Frm医保数据下载("疾病ICD下载", "GZ_YBICD10", MyClass.GzGetYb61), "疾病ICD下载");
        }

        private static void B下载编码对照信息_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm医保数据下载("医保编码字典下载", "GZ_YBDMB", MyClass.GzGetYb57), "医保编码字典下载");
        }
        
        private static void B医保药品对码_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm医保收费项目对码(false), "B医保药品对码");
        }
        
        private static void B医保住院出院病人一览表_Click(object sender, EventArgs e)
        {
            // The four Frm8_1医保结算信息查询 handlers pass different code strings, and each key ends with
            // that same code, so every variant opens under its own key.
            LoadMenu.LoadDockForm(new Frm8_1医保结算信息查询("Q23A"), "Frm8_1医保结算信息查询Q23A");
        }

        private static void B医保医疗费用结算单明细打印_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm8_1医保结算信息查询("Q99A"), "Frm8_1医保结算信息查询Q99A");
        }

        private static void B医保对账结算信息查询_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm8_1医保结算信息查询("46"), "Frm8_1医保结算信息查询46");
        }

        private static void B医保医疗费用结算单汇总打印_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm8_1医保结算信息查询("Q99B"), "Frm8_1医保结算信息查询Q99B");
        }

        private static void BHIS住院结算查询_Click(object sender, EventArgs e)
        {
            // The strings Z and M are passed to Frm8_3HIS医保本地查询, and each variant gets its own
            // key.
            LoadMenu.LoadDockForm(new Frm8_3HIS医保本地查询("Z"), "FrmHIS住院结算查询");
        }

        private static void BHIS门诊结算查询_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm8_3HIS医保本地查询("M"), "FrmHIS门诊结算查询");
        }

 
        private static void BHIS医疗保障基金结算清单_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm贵州医疗保障基金结算清单(false), "Frm贵州医疗保障基金结算清单");
        }

        private static void B本地医保对账_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm贵州医保对账(), "医保对账");
        }

        private static void B结算清单_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm结算清单(), "结算清单");
        }

        private static void FrmDip上传_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new FrmDip上传(), "FrmDip上传");
        }

        private static void DIP上传查询_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new FrmDip上传查询(), "FrmDip上传查询");
        }


        private static void BHQMS导出_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Almenix.Hqms.FrmHqms(), "HQMS导出");
        }

    }
}
