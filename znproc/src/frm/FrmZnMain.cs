/*
 * Hosts the main window: it loads the insurance plugin's menu, docks the navigation page from
 * MelmeTia.exe, and serves that page's buttons. GetDhqx enables each MyBottonTool whose menu id is
 * in the user's sy_user.QX list, and MenuDhClick looks the id up in sy_menu, builds the form by
 * reflection and hands it to the plugin for docking. Both take the menu id from the button's name
 * without its first letter. The permission set is read on the first GetDhqx call and kept for the
 * life of the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using znproc.MyContral;

namespace znproc.frm
{
    /// <summary>
    /// 主界面：停靠面板里放操作导航页，工具栏有医保插件的菜单
    /// </summary>
    public partial class FrmZnMain : Form
    {
        /// <summary>
        /// sy_menu.FRM 未写程序集时，在这个程序集里找界面
        /// </summary>
        protected string _asmName = "znproc";

        /// <summary>
        /// 当前用户可用的菜单编号（sy_user.QX，逗号分隔）
        /// </summary>
        private HashSet<string> _qx;

        /// <summary>
        /// Both plugin calls, LoadYbMenu at load and LoadDockForm on each button, go through this
        /// class in ZnybInterface.dll.
        /// </summary>
        private const string LoadMenuClass = "ZnybInterface.MainClass.LoadMenu";

        public FrmZnMain()
        {
            InitializeComponent();
        }

        private void FrmZnMain_Load(object sender, EventArgs e)
        {
            // The operator's name is appended to the designer title, giving "智能医学软件  操作员：name".
            Text = string.Format("{0}  操作员：{1}", Text, ZnCurrentClass.User.userXm);
            // 医保菜单与停靠窗体由 ZnybInterface（引用本程序集）的 LoadMenu 处理
            ZnReflectionClass.RunMethodName("ZnybInterface.dll", LoadMenuClass, "LoadYbMenu", B医保接口, MdiChildren, dockPanel1);
            ShowCzdh();
        }

        /// <summary>
        /// 停靠操作导航页（MelmeTia.Frm.FrmCzdh，在启动目录的 MelmeTia.exe 里）
        /// </summary>
        private void ShowCzdh()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MelmeTia.exe");
            // Without MelmeTia.exe the main window opens with no navigation page and no error.
            if (!File.Exists(file))
            {
                return;
            }
            // The page is built with this main form as its one constructor argument and docked as
            // a document tab.
            Type type = Assembly.LoadFrom(file).GetType("MelmeTia.Frm.FrmCzdh");
            ((DockContent)Activator.CreateInstance(type, this)).Show(dockPanel1, DockState.Document);
        }

        /// <summary>
        /// 导航按钮的权限：按钮名去掉首字母即菜单编号（m9、n9 都是 9），当前用户有此编号的权限时按钮可用
        /// </summary>
        public void GetDhqx(Panel panel)
        {
            if (_qx == null)
            {
                DataTable dt = new RunSqlCommon()._iFreeSql.Ado.ExecuteDataTable("select QX from sy_user where BM=@bm",
                    new Dictionary<string, object> { { "bm", ZnCurrentClass.User.userBm } });
                string qx = dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["QX"].ToStr() : "";
                // Both the ASCII and the full-width comma separate ids, and blanks are dropped, so
                // "9, 12，3," gives {9, 12, 3}.
                _qx = new HashSet<string>(qx.Split(new[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()));
            }
            foreach (MyBottonTool button in panel.Controls.OfType<MyBottonTool>())
            {
                // Only MyBottonTool controls directly inside the panel are changed; a button named
                // "m9" is enabled only if "9" is in the set.
                button.Enabled = _qx.Contains(MenuId(button));
            }
        }

        /// <summary>
        /// 打开导航按钮对应的界面：sy_menu 中按菜单编号查到界面类（FRM，可带“, 程序集”）和参数（CS），停靠到主界面；
        /// 没有登记或程序中没有该界面时提示
        /// </summary>
        public void MenuDhClick(object sender)
        {
            Control button = (Control)sender;
            string id = MenuId(button);
            DataTable dt = new RunSqlCommon()._iFreeSql.Ado.ExecuteDataTable("select FRM,CS from sy_menu where ID=@id",
                new Dictionary<string, object> { { "id", id } });
            string frm = dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["FRM"].ToStrTrim() : "";
            // Type.GetType needs an assembly-qualified name outside the calling assembly, so a FRM
            // of "znproc.frm.Frm费用设置" becomes "znproc.frm.Frm费用设置, znproc", while a FRM that
            // already has a comma is used as written.
            Type type = frm == "" ? null : Type.GetType(frm.Contains(",") ? frm : frm + ", " + _asmName);
            if (type == null)
            {
                string.Format("【{0}】模块没有安装！", button.Text).Message();
                return;
            }
            string cs = dt.Rows[0]["CS"].ToStrTrim();
            // A non-empty CS is passed as the single string argument of the form's constructor;
            // otherwise the parameterless constructor is used.
            Form form = (Form)(cs == "" ? Activator.CreateInstance(type) : Activator.CreateInstance(type, cs));
            // The plugin receives the form with the key "m" plus the id, so menu id 9 is docked
            // under "m9".
            ZnReflectionClass.RunMethodName("ZnybInterface.dll", LoadMenuClass, "LoadDockForm", form, "m" + id);
        }

        /// <summary>
        /// A one-character name gives an empty id, which matches no permission.
        /// </summary>
        private static string MenuId(Control button)
        {
            return button.Name.Substring(1);
        }
    }
}
