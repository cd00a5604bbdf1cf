/*
 * Wraps the provincial insurance transactions around AlmenixPublic.Run and adds this plug-in's
 * toolbar menus. SdsInterfacClassNew keeps one sign-in number in a static field. The first read of
 * _sign_no signs in through Qd, and every later Run, except the sign-in itself, puts that number
 * into the request envelope. Run<T> maps the raw output to a model, while RunLoadUp and RunBase
 * are thin entry points over Run. MenuClass.Init inserts two drop-down buttons into the main
 * form's toolbar, and their handlers open download and import forms or call SdsInterfacClass
 * transactions.
 */
using Almenix;
using Almenix.Model;
using System;
using System.Collections.Generic;
using System.Text;
using ZnDatabaseConnection;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;
using ZnybIybShanDongSheng.MyClass;
using ZnybIybShanDongSheng.Model;
using System.Windows.Forms;
using SkqExtensions;
using Almenix.MyClass;
using ZnHisInterface;

namespace ZnybIybShanDongSheng.MyClass
{
    public class SdsInterfacClassNew
    {
        /// <summary>
        /// One cached sign-in number for the whole process, null until the first read of _sign_no
        /// or an explicit set.
        /// </summary>
        static string sign_no;

        public static string _sign_no
        {
            get
            {
                // A null or empty result from Qd leaves the cache empty, so the next read tries to
                // sign in again.
                if (string.IsNullOrEmpty(sign_no))
                {
                    sign_no = Qd();
                }
                return SdsInterfacClassNew.sign_no;
            }
            // Setting null or empty forces a fresh sign-in on the next read.
            set { SdsInterfacClassNew.sign_no = value; }
        }

        #region 山东省医保统一通讯库

        /// <summary>
        /// info 传开发好的编号
        /// </summary>
        /// <param name="info"></param>
        /// <param name="insuplc_admdvs"></param>
        /// <param name="inData"></param>
        /// <param name="outputJson"></param>
        /// <returns></returns>
        public static bool Run(string info, string insuplc_admdvs, Object inData, out Object outputJson)
        {
            // 9001 is the sign-in itself and must not read _sign_no. While the cache is empty,
            // that read would call Qd, which calls Run with 9001 again, recursing without end.
            string sign1 = info == "9001" ? "" : _sign_no;
            // The whole envelope is serialized: transaction number, insured area, sign number,
            // signature type, business input and an empty password.
            string wlJson = new InShanDongData(info, insuplc_admdvs, sign1, SigntypeEnums.天津CA, inData, "").ToJson();
            // The returned flag is the caller's success result. outputJson receives whatever
            // AlmenixPublic.Run writes out.
            return AlmenixPublic.Run(info, AlmenixPublic._jsUrl, wlJson, "", out outputJson);
        }
        private static T Run<T>(string info, string insuplc_admdvs, Object inData, out Object outputJson)
        {
            // Both the success flag and the raw output go to ObjectToModel, which builds the typed
            // result.
            var jg = Run(info, insuplc_admdvs, inData, out outputJson);

            object outData = outputJson;
            //返回映射为对象方法
            T outModel = AlmenixPublic.ObjectToModel<T>(jg, outData);
            return outModel;
        }
        public static bool RunLoadUp(string info, string insuplc_admdvs, Object inData)
        {
            object untJson;
            // The output is discarded, and only the success flag reaches the caller.
            return Run(info, insuplc_admdvs, inData, out untJson);
        }

        public static bool RunBase(RunInModel inModel, out object outData, out string msgid)
        {
            // msgid is always empty. Only infno, insuplc_admdvs and input are taken from inModel.
            msgid = "";
            return Run(inModel.infno, inModel.insuplc_admdvs, inModel.input, out outData);
        }


        /// <summary>
        /// 签到-获取密钥
        /// </summary>
        /// <returns></returns>
        public static string Qd()
        {

            // The sign-in body carries the network-interface MAC, the local IP and
            // IybPublic._jbrBm as cainfo.
            var model = new { mac_addr = MyYbPublic.GetMacByNetworkInterface(), ip_addr = AlmenixPublic._locaIp, cainfo = IybPublic._jbrBm };
            DataQdOut qrInOut = Run<DataQdOut>("9001", "", new { data = model }, out object outJson);
            // If the mapping returns null or result is null, the whole chain yields null, and the
            // _sign_no getter stays empty and retries on its next read.
            return qrInOut?.result?.sign_no.ToStr();
        }

        /// <summary>
        /// 签退
        /// </summary>
        /// <returns></returns>
        public static bool Qt()
        {

            var model = new { sign_no = _sign_no, fixmedins_code = IybPublic._jbrBm };
            object outJson;
            return Run("9002", "", new { data = model }, out outJson);
        }

        #endregion

    }

    public class MenuClass
    {
        static readonly HisClass _hisClass = new HisClass();
        static MenuClass()
        {
        }
        public static void Init()
        {
            // Before the main form exists, Init adds nothing, and calling it again later would add
            // the buttons then.
            if (FrmIGjMainClass._frmIGjMain != null)
            {
                ToolStripDropDownButton tb三方下载 = new ToolStripDropDownButton
                {
                    Image = Properties.Resources.database_green,
                    Margin = new Padding(2, 5, 2, 5),
                    Text = "下载对码",
                    TextImageRelation = TextImageRelation.ImageAboveText,
                };

                tb三方下载.DropDownItems.AddRange(new ToolStripItem[]
                {
                    new ToolStripButton("疾病目录下传",null,B疾病目录下传_Click),
                    new ToolStripSeparator(),
                    new ToolStripButton("药品项目导入",null,B药品项目导入_Click),
                    new ToolStripButton("医疗服务项目导入",null,B医疗服务项目导入_Click),
                    new ToolStripButton("耗材项目导入",null,B耗材项目导入_Click),
                    new ToolStripSeparator(),
                    new ToolStripButton("医保收费项目对码",null,B医保收费项目对码_Click),
                });
                // ToolStripItemCollection.Insert throws when the index exceeds the current item
                // count, so the toolbar must already hold at least five items.
                FrmIGjMainClass._frmIGjMain.ToolMain.Items.Insert(5, tb三方下载);


                ToolStripDropDownButton tb三方辅助 = new ToolStripDropDownButton
                {
                    Image = Properties.Resources.database_green,
                    Margin = new Padding(2, 5, 2, 5),
                    Text = "辅助功能",
                    TextImageRelation = TextImageRelation.ImageAboveText,
                };

                tb三方辅助.DropDownItems.AddRange(new ToolStripItem[]
                {
                    new ToolStripButton("参保人查询",null,B参保人查询_Click),
                    new ToolStripSeparator(),
                    new ToolStripButton("修改医保卡密码",null,B修改医保卡密码_Click),

                    new ToolStripSeparator(),
                    new ToolStripButton("医保支付资格及考核查询",null,B医保支付资格及考核查询_Click),
                });
                // Index 6 places this button right after the one just inserted at 5, so the two
                // inserts must stay in this order.
                FrmIGjMainClass._frmIGjMain.ToolMain.Items.Insert(6, tb三方辅助);
            }
        }

        /// <summary>
        /// The plug-in's own download or import writes the table and reports by itself; the download form then
        /// only reloads the table.
        /// </summary>
        private static InterfaceMethod.Func_DownLoad Down(Action run)
        {
            // ver is ignored. For every call, rows is null and the result is false, whatever run
            // did.
            return (string ver, out List<string[]> rows) => { run(); rows = null; return false; };
        }

        private static void B医保支付资格及考核查询_Click(object sender, EventArgs e)
        {
            InterfaceMethod.I9225();
        }

        private static void B疾病目录下传_Click(object sender, EventArgs e)
        {
            // The dictionary maps columns of GZ_YBICD10 to the captions the download form shows.
            FrmIGjMainClass.LoadDockForm(new Almenix.MyFrm下载_对码.Frm医保数据下载("疾病目录下传", "GZ_YBICD10", Down(SdsInterfacClass.down_jbml), new Dictionary<string, string> { { "YKE120", "诊断代码" }, { "YKE121", "诊断名称" }, { "YKA260", "拼音码" } }), "疾病目录下传");
        }

        private static void B药品项目导入_Click(object sender, EventArgs e)
        {
            // The three import handlers share table GZ_YBXM and key column YKA001. They differ
            // only in category text, import action and import field set.
            FrmIGjMainClass.LoadDockForm(new Almenix.MyFrm下载_对码.Frm医保数据下载("药品项目导入", "GZ_YBXM", "YKA001", "药品", Down(SdsInterfacClass.import_yp), Almenix.Model.ImportData.GetImportFiels("西药中成药")), "药品项目导入");
        }

        private static void B医疗服务项目导入_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Almenix.MyFrm下载_对码.Frm医保数据下载("医疗服务项目导入", "GZ_YBXM", "YKA001", "医疗服务", Down(SdsInterfacClass.import_ylfw), Almenix.Model.ImportData.GetImportFiels("医疗服务项目")), "医疗服务项目导入");
        }

        private static void B耗材项目导入_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Almenix.MyFrm下载_对码.Frm医保数据下载("耗材项目导入", "GZ_YBXM", "YKA001", "耗材", Down(SdsInterfacClass.import_yyhc), Almenix.Model.ImportData.GetImportFiels("医用耗材")), "医用耗材项目导入");
        }

        private static void B医保收费项目对码_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new Almenix.MyFrm下载_对码.Frm医保收费项目对码(false), "医保收费项目对码");

        }


        private static void B参保人查询_Click(object sender, EventArgs e)
        {
            var outMap = SdsInterfacClass.read_card("0", "", "", "");
            // A null map means the card read failed, and the user sees a failure message instead
            // of the details.
            if (outMap != null)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("姓名：" + outMap["xm"]);
                sb.AppendLine("身份证号：" + outMap["sfzhm"]);
                sb.AppendLine("医保卡号：" + outMap["kh"]);
                sb.AppendLine("个人编号：" + outMap["grbh"]);
                sb.AppendLine("账户余额：" + outMap["ye"]);
                sb.AppendLine("人群类别：" + outMap["rqlb"]);
                sb.AppendLine("人员类别：" + outMap["ylrylb"]);
                sb.AppendLine("大病编码：" + outMap["mzdbjbs"]);
            
                SkqMess.Message(sb.ToStr());
            }
            else
            {
                SkqMess.Message("查询失败!");
            }
        }

        private static void B修改医保卡密码_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> outMap = null;
            // init runs before the change_pin transaction. The input is null, and neither outMap
            // nor the returned flag is inspected afterwards.
            SdsInterfacClass.init();
            SdsInterfacClass.Run("change_pin", null, ref outMap);
        }
    }
}
