/*
 * Builds an insurance drop-down menu for a docking host and routes each click either to a call on
 * one of two shared helper objects or to opening a form as a docked window through
 * LoadMenu.LoadDockForm. Add appends the items, and each item is wired to a static Click handler
 * below. Query handlers fetch a DataTable on the click and hand it to GridShow, which shows a
 * message instead of a grid when nothing comes back. InZy opens the inpatient settlement form and
 * is separate from the menu.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnybIybGuangXi.MyFrm;
using ZnybInterface.MainClass;
using ZnybInterface.MainFrm;
using znproc.MyClass;

#endregion

namespace ZnybIybGuangXi.MyClass
{
    public class MenuClass
    {
        /// <summary>
        /// Static and created once, so every handler that calls MyClass uses this same object, and
        /// any state it holds lasts across clicks for the life of the process; _hisClass below
        /// works the same way.
        /// </summary>
        static readonly MyClass _myClass = new MyClass();
        static readonly HisClass _hisClass = new HisClass();
        public static void InZy()
        {

            // Passes "InYb" as the second argument, whereas the menu handlers pass their visible
            // caption text there.
            LoadMenu.LoadDockForm(new Frm5_1住院医保结算管理(), "InYb");
        }

    #region 添加菜单

        /// <summary>
        /// Items are appended in display order, with separators splitting the groups: card
        /// password, insured-person lookup, downloads, code matching and uploads, catalog queries,
        /// visit and settlement queries, and the DRG report. Each call appends another full set, so
        /// calling it twice on the same button duplicates every entry.
        /// </summary>
        public static void Add(ToolStripDropDownButton tsddb, Form[] mdiChildren, DockPanel dockPanel)
        {
            var tsi = new ToolStripMenuItem { Text = "修改卡密码" };
            tsi.Click += B修改卡密码_Click;
            tsddb.DropDownItems.Add(tsi);
            var tss = new ToolStripSeparator();
            tsddb.DropDownItems.Add(tss);

            tsi = new ToolStripMenuItem { Text = "参保人员信息查询" };
            tsi.Click += B参保人员信息查询_Click;
            tsddb.DropDownItems.Add(tsi);

            tss = new ToolStripSeparator();
            tsddb.DropDownItems.Add(tss);

            tsi = new ToolStripMenuItem { Text = "医保编码字典下载" };
            tsi.Click += B医保编码字典下载_Click;
            tsddb.DropDownItems.Add(tsi);

            tsi = new ToolStripMenuItem { Text = "三大目录下载" };
            tsi.Click += B三大目录下载_Click;
            tsddb.DropDownItems.Add(tsi);

            tsi = new ToolStripMenuItem { Text = "ICD/病种下载" };
            tsi.Click += Bicd下载_Click;
            tsddb.DropDownItems.Add(tsi);

            tsi = new ToolStripMenuItem { Text = "病种治疗方案下载" };
            tsi.Click += B病种治疗方案下载_Click;
            tsddb.DropDownItems.Add(tsi);
            tss = new ToolStripSeparator();
            tsddb.DropDownItems.Add(tss);

            tsi = new ToolStripMenuItem { Text = "医保收费项目对码" };
            tsi.Click += B医保收费项目对码_Click;
            tsddb.DropDownItems.Add(tsi);

            tsi = new ToolStripMenuItem { Text = "医保项目对码上传" };
            tsi.Click += B医保项目对码上传_Click;
            tsddb.DropDownItems.Add(tsi);

            tsi = new ToolStripMenuItem { Text = "科室信息上传" };
            tsi.Click += B科室信息上传_Click;
            tsddb.DropDownItems.Add(tsi);

            tsi = new ToolStripMenuItem { Text = "医生信息上传" };
            tsi.Click += B医生信息上传_Click;
            tsddb.DropDownItems.Add(tsi);

            tsi = new ToolStripMenuItem { Text = "门诊慢性病专家上传" };
            tsi.Click += B门诊慢性病专家上传_Click;
            tsddb.DropDownItems.Add(tsi);
            tss = new ToolStripSeparator();
            tsddb.DropDownItems.Add(tss);

            tsi = new ToolStripMenuItem { Text = "目录对照信息查询" };
            tsi.Click += B目录对照信息查询_Click;
            tsddb.DropDownItems.Add(tsi);

            tsi = new ToolStripMenuItem { Text = "目录对照信息审核查询" };
            tsi.Click += B目录对照信息审核查询_Click;
            tsddb.DropDownItems.Add(tsi);
            tss = new ToolStripSeparator();
            tsddb.DropDownItems.Add(tss);

            tsi = new ToolStripMenuItem { Text = "医保就诊信息查询" };
            tsi.Click += B医保就诊信息查询_Click;
            tsddb.DropDownItems.Add(tsi);

            tsi = new ToolStripMenuItem { Text = "医保结算信息查询" };
            tsi.Click += B医保结算信息查询_Click;
            tsddb.DropDownItems.Add(tsi);
            tss = new ToolStripSeparator();
            tsddb.DropDownItems.Add(tss);

            tsi = new ToolStripMenuItem { Text = "广西DRGs接口上报" };
            tsi.Click += B广西DRGs接口上报_Click;
            tsddb.DropDownItems.Add(tsi);
        }
        #endregion

    #region 个人账户
        private static void B修改卡密码_Click(object sender, EventArgs e)
        {
            _myClass.ChangeCardPassword();
      }
      #endregion
      #region 住院费用结算
      private static void B参保人员信息查询_Click(object sender, EventArgs e)
      {
          _hisClass.ReadCred();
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
      #endregion
      #region 医保管理
      private static void B医保编码字典下载_Click(object sender, EventArgs e)
      {
          // The four download handlers build the same form from a caption, a table name, the
          // condition string "1=1" (true for every row as SQL) and a MyClass method group. The
          // method group is passed as a delegate and is not invoked here.
          LoadMenu.LoadDockForm(new Frm医保信息下载("医保编码字典下载", "GZ_YBDMB", "1=1", _myClass.LoadAdminDivisions, ""), "医保编码字典下载");
      }
      private static void B三大目录下载_Click(object sender, EventArgs e)
      {
          LoadMenu.LoadDockForm(new Frm医保信息下载("三大目录下载", "GZ_YBXM", "1=1", _myClass.LoadInsuranceCatalog, ""), "三大目录下载");
      }
      private static void Bicd下载_Click(object sender, EventArgs e)
      {
          LoadMenu.LoadDockForm(new Frm医保信息下载("ICD/病种下载", "GZ_YBICD10", "1=1", _myClass.LoadIcdDiagnoses, ""), "ICD/病种下载");
      }
      private static void B病种治疗方案下载_Click(object sender, EventArgs e)
      {
          LoadMenu.LoadDockForm(new Frm医保信息下载("病种治疗方案下载", "GZ_YBYLFYFZ", "1=1", _myClass.LoadChronicTreatmentPlans, ""), "病种治疗方案下载");
      }
      private static void B医保收费项目对码_Click(object sender, EventArgs e)
      {
          // Gives the matching form one table, three of its column names and a settings object
          // keyed "ybGuangXi". The upload handler below reuses the same table and key.
          LoadMenu.LoadDockForm(new FrmYbsfxmdm("GZ_YBXM", "yka002", "yka003", "yka389", new FkfssetClass("ybGuangXi")), "医保收费项目对码");
      }
      private static void B医保项目对码上传_Click(object sender, EventArgs e)
      {
          LoadMenu.LoadDockForm(new Frm医保项目对码上传("GZ_YBXM", new FkfssetClass("ybGuangXi")), "医保项目对码上传");
      }
      private static void B科室信息上传_Click(object sender, EventArgs e)
      {
          // The same form class serves both department and doctor uploads, and the one-letter
          // argument ("k" here, "y" below) is the only difference.
          LoadMenu.LoadDockForm(new Frm科室医生上传("k"), "科室信息上传");
      }
      private static void B医生信息上传_Click(object sender, EventArgs e)
      {
          LoadMenu.LoadDockForm(new Frm科室医生上传("y"), "医生信息上传");
      }
      private static void B门诊慢性病专家上传_Click(object sender, EventArgs e)
      {
          LoadMenu.LoadDockForm(new Frm门诊慢性病专家信息浏览(), "门诊慢性病专家上传");
      }
       private static void B目录对照信息查询_Click(object sender, EventArgs e)
      {
          // The query runs synchronously on the UI thread during the click, before any form
          // exists, so a slow query blocks the menu.
          GridShow(_myClass.QueryDrugCatalog(),"目录对照信息查询");
      }
      private static void B目录对照信息审核查询_Click(object sender, EventArgs e)
      {
          GridShow(_myClass.QueryCatalogReviewStatus(""),"目录对照信息审核查询");
      }
      /// <summary>
      /// When the table is null or has zero rows, the user gets a message and no form opens.
      /// Otherwise the caption is used both as the grid's title and as the LoadDockForm key.
      /// </summary>
      private static void GridShow(DataTable dt,string caption)
      {
          if (dt==null||dt.Rows.Count==0)
          {
              ZnGeneral.JbMess("当前无数据!");return;
          }
          // Casting null gives it a type, which fixes which constructor overload the third
          // argument binds to if more than one could accept a bare null.
          LoadMenu.LoadDockForm(new FrmShowGrid(caption, dt, (Dictionary<string, string>)null),caption);
      }

      private static void B医保就诊信息查询_Click(object sender, EventArgs e)
      {
          // Same form as the settlement query below; "z" versus "j" selects the mode.
          LoadMenu.LoadDockForm(new Frm8_3医保结算信息查询("z"), "医保就诊信息查询");
      }

      private static void B医保结算信息查询_Click(object sender, EventArgs e)
      {
          LoadMenu.LoadDockForm(new Frm8_3医保结算信息查询("j"), "医保结算信息查询");
      }
      private static void B广西DRGs接口上报_Click(object sender, EventArgs e)
      {
          // Unlike every other handler, this form is shown as a standalone window through Show
          // rather than docked through LoadMenu, and a new instance opens on each click.
          var frm = new FrmDdgs();
          frm.Show();
      }

      #endregion
  }
}
