/*
 * Main window of the national medical-insurance settlement client. The constructor first calls the
 * configured interface's menu class by name and builds the title. It then shows or hides optional
 * toolbar entries from registration flags. Load fills the status bar, opens the navigation pane
 * and applies per-interface menu rules. Almost every click handler builds a new child form and
 * passes it, with a title, to FrmIGjMainClass.LoadDockForm, which was handed dockPanel1 in the
 * constructor; a few run InterfaceMethod delegates directly or show modal dialogs. Some handlers
 * rely on visibility decided here, and an hourly timer runs a nightly reconciliation for one
 * interface type.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Almenix.GuoJiaYb支撑;
using Almenix.Model;
using Almenix.MyClass;
using Almenix.MyForm;
using Almenix.MyFrm下载_对码;
using Almenix.MyFrm医保查询;
using Almenix.MyFrm对账_清单_月结;
using Almenix.My医保电子处方流转;
using Almenix.My即时结算;
using Almenix.My省飞检;
using Almenix.UpLoad信息上传;
using Almenix.UpLoad进销存上传;
using Almenix.Yb医保结算清单;
using Almenix.Hqms;
using Almenix.Properties;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;
using SkqExtensions.SkqControl.ZnProgressBar;
using SkqExtensions;

namespace Almenix
{
    public partial class FrmIGjMain : Form
    {
        /// <summary>
        /// Startup progress indicator, created in the constructor. It is set to 50 there and to 100
        /// in FrmIGjMain_Shown, so it covers the whole startup until the window first appears.
        /// </summary>
        private readonly MyProgressBar mpb;
        /// <summary>
        /// Used only in Load, to read the database version shown in the status bar.
        /// </summary>
        private readonly RunSqlCommon _runSql = new RunSqlCommon();

        /// <summary>
        /// Works in a fixed order. Designer controls are created first because the static
        /// references and visibility settings below need them to exist. Then the interface menu is
        /// initialised, the title is built and registration-based visibility is applied.
        /// </summary>
        public FrmIGjMain()
        {
            InitializeComponent();
            // The window stays fully transparent until FrmIGjMain_Shown sets Opacity to 1, so the
            // user does not see menus being hidden and shown during Load.
            Opacity = 0;
            // Both references are stored before Load or any click handler calls
            // FrmIGjMainClass.LoadDockForm.
            FrmIGjMainClass._frmIGjMain = this;
            FrmIGjMainClass._dockPanel = dockPanel1;
            //初始化菜单类.
            string interfaceNs = "ZnybI" + YbSetClass._ybSetModel.InterfaceType;
            // The interface is found only through strings built from the enum name. With
            // InterfaceType 住院医保, the namespace is "ZnybI住院医保", the class is
            // "ZnybI住院医保.MyClass.MenuClass", and its Init method is called with no arguments.
            // Renaming an enum member therefore changes which namespace is looked up.
            ZnHisInterface.IhisClass.RunMethod(interfaceNs, interfaceNs + ".MyClass.MenuClass", "Init", null);
            //{医保所在省市} 国家医保结算管理系统 v20170202 （定点医疗机构：医院名称 医院代码 就医地：就医地名称 就医地代码）
            Text = string.Format("{0}国家医保结算管理系统 v{1}（定点医疗机构：{2} {3}　就医地：{4} {5}）",YbSetClass._ybSetModel.ShengShi, 
                                                           ZnCfVer.GetVerSoft(DataPublic.GetMess("ShhYhfAlK3VqmHPv5YHX9g=="), "ZnSoftConfig.dll"), 
                                                           IybPublic._yyMc, IybPublic._yyBm , IybPublic._jgMc, IybPublic._jgBm);
            mpb = new MyProgressBar("系统启动中...");
            //修改医保密码
            B修改医保密码.Visible = InterfaceMethod._func_EditYbPass != null;
            //dip导出
            BDIP导出.Visible = InterfaceMethod._runDip != null && IybPublic._yyBm == IybPublic._dip[0];
            //流转平台
            B处方流转.Visible = GuojiaRegister.IsRegisterChuFangLiuZhuan;
            // Load never touches any item whose visibility is set in this block, so the delegates,
            // the DIP hospital-code match and these GuojiaRegister flags alone decide them.
            B电子病历上传.Visible = GuojiaRegister.IsRegisterDianZiBingLi;
            B医保支付资格及考核查询.Visible = GuojiaRegister.IsRegisterYskhztcx;
            B省飞检数据采集.Visible = GuojiaRegister.IsRegisterShengFeiJianShuJuCaiJi;
            //即时结算
            B即时结算.Visible = GuojiaRegister.IsRegisterJiShiJieSuan;
            B商品进销存上传.Visible = GuojiaRegister.IsRegisterZhuiSuMa;
            // Half-way mark; FrmIGjMain_Shown moves the bar to 100.
            mpb.PtValue(50);
            // Called last, so it receives the toolbar after all the registration-based visibility
            // above has been applied.
            GuoJiaMzZyClass.IsTest(ToolMain);           //测试模式
            
        }

        /// <summary>
        /// Runs after the constructor and before Shown. It fills the three status labels, opens the
        /// navigation pane and then applies the menu rules. The rules start from a default where
        /// the separator and the six product-query items are hidden. Each branch only overrides
        /// what differs, so an item a branch does not name keeps its designer or constructor state.
        /// </summary>
        private void FrmIGjMain_Load(object sender, EventArgs e)
        {
            //刷新连接服务器
            DateTime dt = ZnGeneral.GetServerTime();
            LabSydw.Text = string.Format("  使用单位：{0}", ZnCurrentClass.User.dwMc);
            // The server text is the trimmed "local" entry read from dbconfig.ini, and the version
            // is fetched through _runSql, so this line needs a working database connection.
            TxtFwq.Text = string.Format("数据库：{0}  服务器：{1}", _runSql.GetDataBaseVersion(), DataPublic._znrw.IniReadN("dbconfig.ini", "local").Trim());
            // The date comes from the server time dt read above, formatted as year.month.day with
            // zero padding. The weekday text comes from Week().
            LabDate.Text = string.Format("  日期：{0}　{1}", dt.ToString("yyyy.MM.dd"), Week());
            FrmIGjMainClass.LoadDockForm(new MyForm.FrmDh(), "国家医保导航");
            // Default state for the product queries. 住院物价, 门诊特药采购, 药品供销 and 药店流转 show all six
            // items plus the separator. 门诊双通道 shows only the separator and the two traceability
            // queries. Every other type leaves them hidden.
            toolStripSeparator4.Visible = false;
            B商品采购信息查询.Visible = false;
            B商品库存信息查询.Visible = false;
            B商品库存变更记录查询.Visible = false;
            B商品销售信息查询.Visible = false;
            B入库商品追溯信息查询.Visible = false;
            B商品销售追溯信息查询.Visible = false;
            //正式
            if (InterfaceMethod._zm == "m")
            {
                // When _zm is "m", the inpatient and HQMS buttons are hidden whatever the
                // interface type. The settlement-list handler passes a flag built from the same
                // test.
                B住院医保管理.Visible = false;
                BHQMS导出.Visible = false;
            }
            // Exactly one branch runs for each InterfaceType, and the final else covers any type
            // not listed. Across all branches, B其他信息上传 stays visible only for 住院物价, 门诊双通道, 电子处方流转,
            // 门诊收费 and 药店流转.
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.住院物价)
            {
                B自费病人上传.Visible = false;
                B门急诊诊疗记录.Visible = false;
                toolStripSeparator4.Visible = true;
                B商品采购信息查询.Visible = true;
                B商品库存信息查询.Visible = true;
                B商品库存变更记录查询.Visible = true;
                B商品销售信息查询.Visible = true;
                B入库商品追溯信息查询.Visible = true;
                B商品销售追溯信息查询.Visible = true;
                
            }
            else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.门诊特药采购)
            {
                // This type hides most catalog downloads, the catalog queries and their
                // separators. The download menu still shows the code dictionary, 双通道药品, the two 中医
                // catalogs, tumor morphology, granules, data import and charge matching.
                B住院医保管理.Visible = false;
                B医疗保障基金结算清单.Visible = false;
                B西药中成药目录下载.Visible = false;
                B中药饮片目录下载.Visible = false;
                B医疗机构制剂目录下载.Visible = false;
                B医疗服务项目目录下载.Visible = false;
                B医用耗材目录下载.Visible = false;
                toolStripMenuItem3.Visible = false;
                B疾病与诊断目录下载.Visible = false;
                B手术操作目录下载.Visible = false;
                B门诊慢特病种目录下载.Visible = false;
                B按病种付费病种目录下载.Visible = false;
                B日间手术治疗病种目录下载.Visible = false;
                toolStripMenuItem5.Visible = false;
                B医保目录信息查询.Visible = false;
                B医疗目录与医保目录匹配信息查询.Visible = false;
                B医药机构目录匹配信息查询.Visible = false;
                B医保目录限价信息查询.Visible = false;
                B医保目录先自付比例信息查询.Visible = false;
                toolStripMenuItem1.Visible = false;
                B其他信息上传.Visible = false;

                toolStripSeparator4.Visible = true;
                B商品采购信息查询.Visible = true;
                B商品库存信息查询.Visible = true;
                B商品库存变更记录查询.Visible = true;
                B商品销售信息查询.Visible = true;
                B入库商品追溯信息查询.Visible = true;
                B商品销售追溯信息查询.Visible = true;
            }
            else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.慢特病申报)
            {
                // Both drop-downs are hidden whole, which hides every item inside them. The
                // settlement and reconciliation buttons stay as they are.
                B下载对码.Visible = false;
                B医保查询.Visible = false;
                B科室信息上传.Visible = false;
                B其他信息上传.Visible = false;
            }
            else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.门诊双通道)
            {
                // Shows only two of the six product queries. The other four keep the hidden
                // default set at the start of Load.
                B门急诊诊疗记录.Visible = false;
                B住院业务上传.Visible = false;
                toolStripSeparator4.Visible = true;
                B入库商品追溯信息查询.Visible = true;
                B商品销售追溯信息查询.Visible = true;
            }
            else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.电子处方流转)
            {
                B门急诊诊疗记录.Visible = false;
                B住院业务上传.Visible = false;
            }
            else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.药品供销)
            {
                // Hides the data-import item and its separator, but keeps every catalog download.
                B其他信息上传.Visible = false;
                toolStripMenuItem5.Visible = false;
                B医保数据导入Excel.Visible = false;

                toolStripSeparator4.Visible = true;
                B商品采购信息查询.Visible = true;
                B商品库存信息查询.Visible = true;
                B商品库存变更记录查询.Visible = true;
                B商品销售信息查询.Visible = true;
                B入库商品追溯信息查询.Visible = true;
                B商品销售追溯信息查询.Visible = true;
            }
            else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.门诊收费)
            {
                B住院业务上传.Visible = false;
            }
            else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.双通道平台)
            {
                // Hides the five drug and item catalog downloads. The data-import item stays
                // visible, and its handler turns it into a catalog download for this type.
                B住院业务上传.Visible = false;
                B西药中成药目录下载.Visible = false;
                B中药饮片目录下载.Visible = false;
                B医疗机构制剂目录下载.Visible = false;
                B医疗服务项目目录下载.Visible = false;
                B医用耗材目录下载.Visible = false;
                toolStripMenuItem3.Visible = false;
                B住院医保管理.Visible = false;
                B其他信息上传.Visible = false;
            }
            else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.门诊住院物价)
            {
                toolStripMenuItem5.Visible = false;
                B医保数据导入Excel.Visible = false;
                B其他信息上传.Visible = false;
            }
            else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.住院医保)
            {
                B其他信息上传.Visible = false;
            }
            else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.药店流转)
            {
                toolStripSeparator4.Visible = true;
                B商品采购信息查询.Visible = true;
                B商品库存信息查询.Visible = true;
                B商品库存变更记录查询.Visible = true;
                B商品销售信息查询.Visible = true;
                B入库商品追溯信息查询.Visible = true;
                B商品销售追溯信息查询.Visible = true;
            }
            else
            {
                B其他信息上传.Visible = false;
            }
            FrmIGjMainClass.DelLog();
        }

        /// <summary>
        /// DayOfWeek converts to 0 for Sunday through 6 for Saturday, which matches the array
        /// order; for example, Wednesday gives 3 and 星期三. It reads the local clock rather than the
        /// server time used for the date beside it.
        /// </summary>
        private string Week()
        {
            string[] ss = new[] { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
            return ss[Convert.ToInt32(DateTime.Now.DayOfWeek)];
        }

        /// <summary>
        /// Runs once, after Load, so the window becomes visible only after every menu rule has been
        /// applied.
        /// </summary>
        private void FrmIGjMain_Shown(object sender, EventArgs e)
        {
            Opacity = 1;
            // mpb is readonly and assigned in the constructor, so this check only matters if
            // construction stopped before that point.
            if (mpb != null) mpb.PtValue(100);
        }

        /// <summary>
        /// Asks once, and exits the whole application only on OK; Cancel leaves everything as it
        /// was.
        /// </summary>
        private void B退出系统_Click(object sender, EventArgs e)
        {
            if (SkqMess.MessageOKCancel("真的要退出系统吗？"))
            {
                SkqSystem.SysExit(); 
            }
        }

        /// <summary>
        /// Covers closing from the title bar or system menu. Cancel sets e.Cancel so the form stays
        /// open; OK exits the application rather than only closing this form.
        /// </summary>
        private void FrmIgzMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!SkqMess.MessageOKCancel("真的要退出医疗保险系统吗？"))
                e.Cancel = true;
            else
            {
                SkqSystem.SysExit(); 
            }
        }

        /// <summary>
        /// Like most handlers below, builds a fresh form on each click and hands it, with a title
        /// string, to LoadDockForm.
        /// </summary>
        private void B住院医保管理_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Frm国家医保住院结算管理(), "住院医保管理");
        }

        //对账查询
        private void B医保对账查询_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Frm医保对账及月结管理(), "医保对账查询");
        }

         //医疗保障基金结算清单
        private void B医疗保障基金结算清单_Click(object sender, EventArgs e)
        {
            // The flag is true when _zm is "m", the same test that hides the inpatient and HQMS
            // buttons in Load.
            FrmIGjMainClass.LoadDockForm(new Frm国家医保结算清单上传(InterfaceMethod._zm == "m"), "医疗保障基金结算清单");
        }

        //药品
        private void B西药中成药目录下载_Click(object sender, EventArgs e)
        {
            // All catalog downloads share Frm医保数据下载. It receives a title, the strings GZ_YBXM and
            // YKA001, a category text, the InterfaceMethod call to run, and a map from column keys
            // to captions. The four drug and item catalogs take their maps from ImportData by
            // category name and differ only in category and interface call.
            FrmIGjMainClass.LoadDockForm(new Frm医保数据下载("西药中成药目录下载", "GZ_YBXM", "YKA001", "西药中成药", InterfaceMethod.I1301, ImportData.GetImportFiels("西药中成药")), "西药中成药目录下载");
        }
        //药品
        private void B中药饮片目录下载_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Frm医保数据下载("中药饮片目录下载", "GZ_YBXM", "YKA001", "中药饮片", InterfaceMethod.I1302, ImportData.GetImportFiels("中药饮片")), "中药饮片目录下载");
        }
        //药品
        private void B医疗机构制剂目录下载_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Frm医保数据下载("医疗机构制剂目录下载", "GZ_YBXM", "YKA001", "医疗机构制剂", InterfaceMethod.I1303, ImportData.GetImportFiels("医疗机构制剂")), "医疗机构制剂目录下载");
        }
        //医疗服务项目目录
        private void B医疗服务项目目录下载_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Frm医保数据下载("医疗服务项目目录下载", "GZ_YBXM", "YKA001", "医疗服务项目", InterfaceMethod.I1305, ImportData.GetImportFiels("医疗服务项目")), "医疗服务项目目录下载");
        }
        //医用耗材目录
        private void B医用耗材目录下载_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Frm医保数据下载("医用耗材目录下载", "GZ_YBXM", "YKA001", "医用耗材", InterfaceMethod.I1306, ImportData.GetImportFiels("医用耗材")), "医用耗材目录下载");
        }
        //疾病与诊断目录
        private void B疾病与诊断目录下载_Click(object sender, EventArgs e)
        {
            // Western diagnosis, TCM disease, TCM syndrome and surgery share GZ_YBICD10 and
            // AAE013, with the same thirteen keys and different captions; for example, YKE223 is
            // 国标版诊断代码 here but 科别类目代码 for 中医疾病. The collection initializer calls Add, so a
            // repeated key throws when the button is clicked.
            FrmIGjMainClass.LoadDockForm(new Frm医保数据下载("西医疾病与诊断目录下载", "GZ_YBICD10", "AAE013", "西医", InterfaceMethod.I1307, new Dictionary<string, string>
            {
                {"AKF079","西医疾病诊断ID"},
                {"YKE120","诊断代码"},
                {"YKE121","诊断名称"},
                {"AKA124","使用标记"},
                {"YKE223","国标版诊断代码"},
                {"AKA125","国标版诊断名称"},
                {"AKA126","临床版诊断代码"},
                {"AKF077","临床版诊断名称"},
                {"AKF078","唯一记录号"},
                {"AAE030","创建时间"},
                {"AAE031","更新时间"},
                {"AKA122","版本号"},
                {"YKA278","版本名称"},
            }), "西医疾病与诊断目录下载");
        }
        //疾病与诊断目录
        private void B中医疾病目录下载_Click(object sender, EventArgs e)
        {
            // Same thirteen keys as the Western map, with TCM captions, and interface call I1314.
            FrmIGjMainClass.LoadDockForm(new Frm医保数据下载("中医疾病目录下载", "GZ_YBICD10", "AAE013", "中医", InterfaceMethod.I1314, new Dictionary<string, string>
            {
                {"AKF079","中医诊断ID"},
                {"YKE120","诊断代码"},
                {"YKE121","诊断名称"},
                {"AKA124","有效标志"},
                {"YKE223","科别类目代码"},
                {"AKA125","科别类目名称"},
                {"AKA126","分类目代码"},
                {"AKF077","分类目名称"},
                {"AKF078","唯一记录号"},
                {"AAE030","创建时间"},
                {"AAE031","更新时间"},
                {"AKA122","版本号"},
                {"YKA278","版本名称"},
            }), "中医疾病目录下载");
        }
        //疾病与诊断目录
        private void B中医证候目录下载_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Frm医保数据下载("中医证候目录下载", "GZ_YBICD10", "AAE013", "中医证候", InterfaceMethod.I1315, new Dictionary<string, string>
            {
                {"AKF079","中医证候ID"},
                {"YKE120","诊断代码"},
                {"YKE121","诊断名称"},
                {"AKA124","有效标志"},
                {"YKE223","证候类目代码"},
                {"AKA125","证候类目名称"},
                {"AKA126","证候属性代码"},
                {"AKF077","证候属性"},
                {"AKF078","唯一记录号"},
                {"AAE030","创建时间"},
                {"AAE031","更新时间"},
                {"AKA122","版本号"},
                {"YKA278","版本名称"},
            }), "中医证候目录下载");
        }
        //手术操作目录
        private void B手术操作目录下载_Click(object sender, EventArgs e)
        {
            // Keeps the 诊断代码 and 诊断名称 captions for YKE120 and YKE121; the operation codes and
            // names are carried in YKE223 through AKF077.
            FrmIGjMainClass.LoadDockForm(new Frm医保数据下载("手术操作目录下载", "GZ_YBICD10", "AAE013", "手术", InterfaceMethod.I1308, new Dictionary<string, string>()
            {
                {"AKF079","手术ID"},
                {"YKE120","诊断代码"},
                {"YKE121","诊断名称"},
                {"AKA124","有效标志"},
                {"YKE223","国标版手术操作代码"},
                {"AKA125","国标版手术操作名称"},
                {"AKA126","临床版手术操作代码"},
                {"AKF077","临床版手术操作名称"},
                {"AKF078","唯一记录号"},
                {"AAE030","创建时间"},
                {"AAE031","更新时间"},
                {"AKA122","版本号"},
                {"YKA278","版本名称"},
            }), "手术操作目录下载");
        }
        //门诊慢特病种目录；
        private void B门诊慢特病种目录下载_Click(object sender, EventArgs e)
        {
            // Chronic disease, pay-by-disease and day-surgery catalogs share GZ_YBCYBRYLB and
            // AKB020. They reuse columns whose keys differ from their captions, such as TCZF for
            // 版本号 and GRZF and ZHZF for the guideline page and file. AKB021 is 医保区划 here but 病种ID
            // in the next map.
            FrmIGjMainClass.LoadDockForm(new Frm医保数据下载("门诊慢特病种目录下载", "GZ_YBCYBRYLB", "AKB020", "门诊慢特病种", InterfaceMethod.I1309, new Dictionary<string, string>()
            {
              {"YAB139","目录代码"},
              {"AAC001","大类名称"},
              {"AKC021","细分类名称"},
              {"AKB021","医保区划"},
              {"AAC003","有效标志"},
              {"AAB004","唯一记录号"},
              {"AKC193","创建时间"},
              {"YKC011","更新时间"},
              {"TCZF","版本号"},
              {"AKC194","病种内涵"},
              {"AKC192","版本名称"},
              {"GRZF","诊疗指南页码"},
              {"ZHZF","诊疗指南电子档案"},
              {"YKC010","病种名称"},
            }), "门诊慢特病种目录下载");
        }
        //按病种付费病种目录
        private void B按病种付费病种目录下载_Click(object sender, EventArgs e)
        {
            // Adds FYXJ for 备注, which the chronic-disease map lacks. AAC001 and AKC021 hold the
            // limited operation code and name.
            FrmIGjMainClass.LoadDockForm(new Frm医保数据下载("按病种付费病种目录下载", "GZ_YBCYBRYLB", "AKB020", "按病种付费病种", InterfaceMethod.I1310, new Dictionary<string, string>()
            {
                {"AKB021","病种ID"},
                {"YAB139","目录代码"},
                {"YKC010","病种名称"},
                {"AAC001","限定手术操作代码"},
                {"AKC021","限定手术操作名称"},
                {"AAC003","有效标志"},
                {"AAB004","唯一记录号"},
                {"AKC193","创建时间"},
                {"YKC011","更新时间"},
                {"TCZF","版本号"},
                {"AKC194","病种内涵"},
                {"FYXJ","备注"},
                {"AKC192","版本名称"},
                {"GRZF","诊疗指南页码"},
                {"ZHZF","诊疗指南电子档案"}
            }), "按病种付费病种目录下载");
        }
        //日间手术治疗病种目录
        private void B日间手术治疗病种目录下载_Click(object sender, EventArgs e)
        {
            // Same fifteen keys as the pay-by-disease map, listed in another order, with AKB021
            // captioned 目录ID instead of 病种ID.
            FrmIGjMainClass.LoadDockForm(new Frm医保数据下载("日间手术治疗病种目录下载", "GZ_YBCYBRYLB", "AKB020", "日间手术治疗病种", InterfaceMethod.I1311, new Dictionary<string, string>()
            {
                {"AKB021","目录ID"},
                {"YAB139","目录代码"},
                {"YKC010","病种名称"},
                {"AAC003","有效标志"},
                {"AAB004","唯一记录号"},
                {"AKC193","创建时间"},
                {"YKC011","更新时间"},
                {"TCZF","版本号"},
                {"AKC194","病种内涵"},
                {"FYXJ","备注"},
                {"AKC192","版本名称"},
                {"GRZF","诊疗指南页码"},
                {"ZHZF","诊疗指南电子档案"},
                {"AKC021","限定手术操作名称"},
                {"AAC001","限定手术操作代码"},
            }), "日间手术治疗病种目录下载");
        }
        //肿瘤形态学目录
        private void B肿瘤形态学目录下载_Click_1(object sender, EventArgs e)
        {
            // This catalog and the granule catalog each have their own table, an empty third
            // argument and a category equal to the title. Their keys follow a different naming
            // scheme from the codes above.
            FrmIGjMainClass.LoadDockForm(new Frm医保数据下载("肿瘤形态学目录下载", "GZ_YBZLXTXML", "", "肿瘤形态学目录下载", InterfaceMethod.I1313, new Dictionary<string, string>
            {
                {"ZLXTXID","肿瘤形态学ID"},
                {"ZLXBLXDM","肿瘤细胞类型代码"},
                {"ZLXBLX","肿瘤细胞类型"},
                {"XTXFLDM","形态学分类代码"},
                {"XTXFL","形态学分类"},
                {"YXBZ","有效标志"},
                {"WYJLH","唯一记录号"},
                {"SJCJSJ","数据创建时间"},
                {"SJGXSJ","数据更新时间"},
                {"BBH","版本号"},
                {"BBMC","版本名称"},
            }), "肿瘤形态学目录下载");
        }
        //中药提示产品目录
        private void B中药配方颗粒目录下载_Click(object sender, EventArgs e)
        {
            // This map lists 44 columns. Keep the keys unique when editing it, because a duplicate
            // throws only when the menu item is clicked.
            FrmIGjMainClass.LoadDockForm(new Frm医保数据下载("中药配方颗粒目录下载", "GZ_YBZYPFKLML", "", "中药配方颗粒目录下载", InterfaceMethod.I1320, new Dictionary<string, string>
            { { "KLID", "中药配方颗粒Id" }, { "DM", "中药配方颗粒代码" }, { "MC", "名称" }, { "DW", "单位" }, { "DDYC", "道地药材" }, 
                { "GG", "规格" }, { "BZGG", "包装规格" }, { "BZQ", "保质期" }, { "SCQYMC", "生产企业名称" }, { "SCQYDZ", "生产企业地址" }, 
                { "SSBAH", "上市备案号" }, { "SSBASJ", "上市备案时间" }, { "SSBAZT", "上市备案状态" }, { "SSBADFJG", "上市备案地方机构" }, { "SSBAXX", "上市备案信息" }, 
                { "ZYPFKLZXBZ", "中药配方颗粒执行标准" }, { "ZXBZ", "执行标准" }, { "ZXBZDZWD", "执行标准电子文档" }, { "BLFYJCXX", "不良反应检查信息" }, 
                { "ZYYPDM", "中药饮片代码" }, { "ZYYPMC", "中药饮片名称" }, { "YCMC", "药材名称" }, { "GXFL", "功效分类" }, { "GNZZ", "功能主治" }, 
                { "CGYF", "常规用法" }, { "ZYYPZXBZ", "中药饮片执行标准" }, { "SCQYTYSHXYDM", "生产企业统一社会信用代码" }, { "XFBZ", "下发标志" }, 
                { "YXBZ", "有效标志" }, { "SJWYJLH", "数据唯一记录号" }, { "SJGXSJ", "数据更新时间" }, { "CJRID", "创建人ID" }, { "CJRXM", "创建人姓名" }, 
                { "SJCJSJ", "数据创建时间" }, { "CJJGBH", "创建机构编号" }, { "JBRID", "经办人ID" }, { "JBRXM", "经办人姓名" }, { "JBSJ", "经办时间" }, 
                { "JBJGBH", "经办机构编号" }, { "YBQH", "医保区划" }, { "BZ", "备注" }, { "BBH", "版本号" }, { "BBMC", "版本名称" }, { "CSSJID", "传输数据ID" } }), "中药配方颗粒目录下载");
        }
        //医保目录信息查询
        private void B医保目录信息查询_Click(object sender, EventArgs e)
        {
            // The catalog query screens take no arguments. The title passed here is the class name
            // string rather than the menu caption.
            FrmIGjMainClass.LoadDockForm(new Frm医保目录信息查询(), "Frm医保目录信息查询");
        }
        //医疗目录与医保目录匹配信息查询
        private void B医疗目录与医保目录匹配信息查询_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Frm医疗目录与医保目录匹配信息查询(), "Frm医疗目录与医保目录匹配信息查询");
        }
        //医药机构目录匹配信息查询
        private void B医药机构目录匹配信息查询_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Frm医药机构目录匹配查询(), "Frm医药机构目录匹配查询");
        }
        //医保目录限价信息查询
        private void B医保目录限价信息查询_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Frm医保目录限价信息查询(), "Frm医保目录限价信息查询");
        }
        //医保目录先自付比例信息查询
        private void B医保目录先自付比例信息查询_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Frm医保目录先自付比例信息查询(), "Frm医保目录先自付比例信息查询");
        }
        //医保项目对照
        public void B医保收费项目对码_Click(object sender, EventArgs e)
        {
            // Public, unlike the other handlers, so code outside this form can open the matching
            // screen; true is passed to the form's constructor.
            FrmIGjMainClass.LoadDockForm(new Frm医保收费项目对码(true), "医保收费项目对码");
        }
        //参保人员信息查询
        private void B参保人员信息查询_Click(object sender, EventArgs e)
        {
            // Runs the interface's person query directly instead of opening a docked form.
            InterfaceMethod._func_QueryRyxx();
        }
        //定点医药机构查询
        private void B定点医药机构查询_Click(object sender, EventArgs e)
        {
            InterfaceMethod.I1201();
        }
        //医保编码字典下载
        private void B医保编码字典下载_Click(object sender, EventArgs e)
        {
            // Uses the shorter constructor, with no column name or category, and a map of the five
            // dictionary columns.
            FrmIGjMainClass.LoadDockForm(new Frm医保数据下载("医保编码字典下载", "GZ_YBDMB", InterfaceMethod.I1901, new Dictionary<string, string>   
            {
                {"ID","标识"}, 
                {"AAA100","类别代码"}, 
                {"AAA101","类别名称"}, 
                {"AAA102","值代码"}, 
                {"AAA103","值名称"},
            }), "医保编码字典下载");
        }
        //医保服务个人查询
        private void B医保服务个人查询_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Frm医保服务个人查询(), "FrmIGjMainClass");
        }
        //科室信息上传
        private void B科室信息上传_Click_1(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Frm科室医生管理Brow(), "Frm科室医生管理Brow");
        }
        //医保配置修改
        private void B医保配置修改_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so Dispose follows.
            // Product deletion and province settings use the same pattern.
            var frm = new Frm医保配置修改();
            frm.ShowDialog();
            frm.Dispose();
        }
        //DIP导出
        private void BDIP导出_Click(object sender, EventArgs e)
        {
            // Called without a check because the constructor shows this button only when _runDip
            // is set and the hospital code equals _dip[0].
            InterfaceMethod._runDip();
        }
        //修改医保密码
        private void B修改医保密码_Click(object sender, EventArgs e)
        {
            // Checked again here, although the constructor already hides the item when the
            // delegate is null.
            if (InterfaceMethod._func_EditYbPass != null)
            {
                InterfaceMethod._func_EditYbPass();
            }
        }
        //医保数据导入Excel
        private void B医保数据导入Excel_Click(object sender, EventArgs e)
        {
            // 双通道平台 has its drug and item downloads hidden in Load, so this item opens a download
            // form instead. That form calls I7043 with the 西药中成药 map against GZ_YBXM; every other
            // type gets the import form.
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.双通道平台)
            {
                FrmIGjMainClass.LoadDockForm(new Frm医保数据下载("目录基本信息下载", "GZ_YBXM", "", "", InterfaceMethod.I7043, ImportData.GetImportFiels("西药中成药")), "目录基本信息下载");
            }
            else
                FrmIGjMainClass.LoadDockForm(new Frm医保数据导入(), "Frm医保数据导入Excel");
        }
        //库存盘点上传
        private void B库存盘点上传_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new FrmJxc商品盘存(), "FrmJxc商品盘存");
        }
        //商品库存变更上传
        private void B商品库存变更_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new FrmJxc商品库存变更(), "FrmJxc商品库存变更");
        }
        //商品采购上传
        private void B商品采购上传_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new FrmJxc商品采购(), "FrmJxc商品采购");
        }
        //商品采购退货上传
        private void B商品采购退货上传_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new FrmJxc商品采购退货(), "FrmJxc商品采购退货");
        }
        //商品销售上传
        private void B商品销售上传_Click(object sender, EventArgs e)
        {
            // Sales and sales returns share one form. false here and true in the next handler
            // select the mode, and each uses its own title.
            FrmIGjMainClass.LoadDockForm(new FrmJxc商品销售及退货(false), "FrmJxc商品销售及退货");
        }
        // 商品销售退货上传
        private void B商品销售退货上传_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new FrmJxc商品销售及退货(true), "FrmJxc商品销售退货");
        }
        // 商品信息删除上传
        private void B商品信息删除_Click(object sender, EventArgs e)
        {
            // Shown modally like the settings dialogs, so the delete screen blocks the main window
            // until it closes.
            var frm = new FrmJxc商品信息删除();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void 自费病人上传ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Frm自费病人上传(), "Frm自费病人上传");
        }

        private void B门急诊诊疗记录_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Frm门急诊诊疗记录(), "FrmFrm门急诊诊疗记录");
        }

        private void T住院业务上传_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Frm住院业务上传(), "Frm住院业务上传");
        }

        /// <summary>
        /// Wired to the B处方流转 toolbar button. 门诊双通道 gets the dual-channel prescription screen and
        /// every other type gets the general one; both receive the operator name IybPublic._jbrXm.
        /// </summary>
        private void B电子处方流转_Click(object sender, EventArgs e)
        {
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.门诊双通道)
            {
                FrmIGjMainClass.LoadDockForm(new Frm双通道电子处方管理(IybPublic._jbrXm), "Frm双通道电子处方管理");

            }
            else
            {
                FrmIGjMainClass.LoadDockForm(new Frm电子处方流转管理(IybPublic._jbrXm), "Frm电子处方流转管理");
            }

        }

        private void B电子病历上传_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Frm医保住院电子病历上传(), "Frm医保住院电子病历上传");
        }

        private void BHQMS导出_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new FrmHqms(), "HQMS导出");
        }

        //商品库存查询
        private void B商品库存信息查询_Click(object sender, EventArgs e)
        {
            // The six product queries share FrmJxc商品进销存查询. They differ only in title and in a code
            // string, 3508 through 3513, passed to its constructor.
            FrmIGjMainClass.LoadDockForm(new FrmJxc商品进销存查询("商品库存信息查询", "3508"), "商品库存信息查询");
        }
        //商品库存变更记录查询
        private void B商品库存变更记录查询_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new FrmJxc商品进销存查询("商品库存变更记录查询", "3509"), "商品库存变更记录查询");
        }
        //商品采购信息查询
        private void B商品采购信息查询_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new FrmJxc商品进销存查询("商品采购信息查询", "3510"), "商品采购信息查询");
        }
        //商品销售信息查询
        private void B商品销售信息查询_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new FrmJxc商品进销存查询("商品销售信息查询", "3511"), "商品销售信息查询");
        }
        //入库商品追溯信息查询
        private void B入库商品追溯信息查询_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new FrmJxc商品进销存查询("入库商品追溯信息查询", "3512"), "入库商品追溯信息查询");
        }
        //商品销售追溯信息查询
        private void B商品销售追溯信息查询_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new FrmJxc商品进销存查询("商品销售追溯信息查询", "3513"), "商品销售追溯信息查询");
        }

        private void B医保支付资格及考核查询_Click(object sender, EventArgs e)
        {
            // Runs the interface call directly, with no docked form; the constructor shows this
            // item only when its registration flag is set.
            InterfaceMethod.I9225();
        }

        //医保所在省市设置
        private void B医保所在省市设置_Click(object sender, EventArgs e)
        {
            // Opened modally and disposed afterwards, like Frm医保配置修改.
            var frm = new FrmYbSet医保设置();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void B双通道药品下载_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Frm双通道药品下载(), "Frm双通道药品下载");
        }
        //操作指南
        private void B帮助_Click(object sender, EventArgs e)
        {
            // The guide file is looked for in the executable's folder. If it is missing, a message
            // is shown and nothing is opened.
            string lj = Application.StartupPath + "\\国家医保接口使用指南.doc";
            if (!File.Exists(lj))
            {
                SkqMess.Message("国家医保接口使用指南!");                
                return;
            }
            SkqFile.OpenFile(lj);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The designer enables timer1 with a 3600000 ms (one hour) interval. On 门诊双通道, the
            // hour test usually matches the single tick that falls between 01:00 and 01:59, which
            // runs the previous day's detail reconciliation once a day. Other interface types
            // ignore the tick.
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.门诊双通道)
            {
                if (DateTime.Now.Hour == 1)
                {
                    YbFyJsOrDzClass.B对昨天明细账();
                }
            }
        }

        private void B省飞检数据采集_Click(object sender, EventArgs e)
        {
            // One specific hospital code gets its own form; every other code uses the generic
            // Frm省飞检.
            if (IybPublic._yyBm == "H13112500921")
                FrmIGjMainClass.LoadDockForm(new Frm省飞检_河北衡水(), "Frm省飞检_河北衡水");
            else
                FrmIGjMainClass.LoadDockForm(new Frm省飞检(), "Frm省飞检");
        }

        //即时结算
        private void B即时结算_Click(object sender, EventArgs e)
        {
            // The button is visible only when the registration flag checked in the constructor is
            // set.
            FrmIGjMainClass.LoadDockForm(new Frm即时结算管理(), "Frm即时结算管理"); 

        }
    }
}
