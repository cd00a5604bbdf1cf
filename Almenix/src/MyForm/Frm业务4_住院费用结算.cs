/*
 * Runs inpatient fee settlement through the national insurance interface, or only shows a
 * settlement result that is already held. A form built from a patient row fills the left panel
 * from that row. It sends a pre-settlement or final settlement through js and Zyjs and shows the
 * returned figures on the right panel. After a final settlement it saves the result locally and
 * keeps the saved row for one-code payment. A form built from a 2304 or 5203 model hides the left
 * panel and shows that model. Whether the final-settlement button is enabled decides whether
 * printing and one-code payment are available.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using Almenix.My医保一码付.MyClass;
using SkqExtensions;
using ZnCommon;
using ZnClass = ZnCommon.ZnClass;
using ZnCommon.MyControl;
using ZnDatabaseConnection;
using ZnPub = ZnDatabaseConnection.ZnPub;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;

namespace Almenix.MyForm

{
    public partial class Frm业务4_住院费用结算 : Form
    {
        /// <summary>
        /// Patient and visit row that supplies every settlement input and the keys for printing and
        /// cancelling; the two model constructors leave it null.
        /// </summary>
        private readonly DataRow _drGrid;

        private readonly GuoJiaHisInterface _guoJiaHisInterface = new GuoJiaHisInterface();
        /// <summary>
        /// When this or _jsmodel5203 is set, Load switches the form to display-only mode.
        /// </summary>
        private readonly I2304Model _jsmodel2304;

        private readonly I5203Model _jsmodel5203;
        /// <summary>
        /// Row produced by the local save of a final settlement; it stays null until a final
        /// settlement succeeds.
        /// </summary>
        private DataRow _drGjjs;

        public Frm业务4_住院费用结算(DataRow drGrid)
        {
            _drGrid = drGrid;
            InitializeComponent();

            // Handing over the method rather than the field lets the one-code button read _drGjjs
            // at the moment it is used, after a final settlement has filled it.
            YmfApi.AddButton(B一码付, GetDrGjjs);
        }

        /// <summary>
        /// Display-only entry with no patient row and no one-code wiring.
        /// </summary>
        public Frm业务4_住院费用结算(I2304Model jsmodel2304)
        {
            _jsmodel2304 = jsmodel2304;
            InitializeComponent();
        }

        public Frm业务4_住院费用结算(I5203Model jsmodel)
        {
            _jsmodel5203 = jsmodel;
            InitializeComponent();

            // This constructor also wires one-code payment. The callback hands over _drGjjs, which
            // only a saved final settlement fills, so it returns null until then.
            YmfApi.AddButton(B一码付, GetDrGjjs);
        }


        /// <summary>
        ///     窗体加载
        /// </summary>
        private void FrmPzh出院结算_Load(object sender, EventArgs e)
        {
            // The commercial-insurance buttons start hidden in both modes.
            B商保正式结算.Visible = false;
            B商保预结算.Visible   = false;
            B商保打印.Visible     = false;
            B商保结算撤销.Visible   = false;

            if (_jsmodel5203 != null || _jsmodel2304 != null)
            {
                groupBox1.Visible = false;
                // Narrows the form to the width of the settlement panel once the basic-info panel
                // is hidden; maximum and minimum are set equal, so the form cannot be resized.
                Size              = new Size(665, 500);
                MaximumSize       = new Size(665, 529);
                MinimumSize       = new Size(665, 529);
                if (_jsmodel5203 != null)
                    GuoJiaMzZyClass.ShowJsxx(_jsmodel5203, myC1FlexGrid1, groupBox2, T报销金额);
                else GuoJiaMzZyClass.ShowJsxx(_jsmodel2304, myC1FlexGrid1, groupBox2, T报销金额);
            }
            else
            {
                GuoJiaMzZyClass.SetJypzCombo(C就医凭证);

                MyYbPublic.SetYbdmCombo("insutype",       C险种类型, false);
                MyYbPublic.SetYbdmCombo("psn_setlway",    C结算方式, false);
                MyYbPublic.SetYbdmCombo("mid_setl_flag",  C中途结算, false);
                // The wallet options are added only when the electronic wallet is registered,
                // giving codes 2 and 3 after the designer's 0 and 1.
                if (GuojiaRegister.IsRegisterDianZiQianBao) C个人账户.Items.Add("2.钱包支付");
                if (GuojiaRegister.IsRegisterDianZiQianBao) C个人账户.Items.Add("3.钱包个人账户都使用");
                // Default account usage; js sends only the part before the dot, here "1".
                C个人账户.Text = @"1.使用";

                T病人姓名.Text = $@"{_drGrid["XX_XM"]}　{_drGrid["XX_XB"]}／{_drGrid["XX_NL"]}";
                T住院号.Text   = $@"{_drGrid["ZY_ZYH"]}　床号：{_drGrid["xx_cwh"].ToStr()}";
                T科室医生.Text = $@"{_drGrid["xx_cykb"]}　{_drGrid["zzys"]}";
                myTextBox2.Text = _drGrid["xx_mjzzd"].ToStrTrim();

                // An ini switch keyed by interface type picks the fee total: the value "1" uses
                // zzfy, and anything else, including a missing key, uses ZY_YYJE.
                if (ZnPub.DataPublic._znrw.IniReadN("ZnIgdjm.ini", $"{YbSetClass._ybSetModel.InterfaceType}_uploadZzfy", "").Trim() == "1")
                {
                    T医疗费用.Text = _drGrid["zzfy"].ToStrTrim();
                }
                else
                {
                    T医疗费用.Text = _drGrid["ZY_YYJE"].ToStrTrim();

                }

                T人员编号.Text = _drGrid["XX_YLZH"].ToStrTrim();
                T身份证号.Text = _drGrid["mdtrt_cert_no"].ToStrTrim();

                C险种类型.SetComboValue(_drGrid["insutype"].ToStr());

                // Called once by hand so that printing and one-code payment start disabled while
                // final settlement is still enabled.
                B正式结算_EnabledChanged(sender, e);
            }
        }

        /// <summary>
        ///     正式结算
        /// </summary>
        private void B正式结算_Click(object sender, EventArgs e)
        {
            // On success js leaves both settlement buttons disabled. Through EnabledChanged this
            // enables printing and one-code payment and blocks a second final settlement.
            if (!js("2304", true)) return;
            SkqMess.Message("住院正式结算成功！");
        }

        /// <summary>
        ///     预结算
        /// </summary>
        private void B预结算_Click(object sender, EventArgs e)
        {
            if (!js("2303", false)) return;
            SkqMess.Message("住院预结算成功！");
            // A pre-settlement only previews the figures, so both buttons are enabled again for
            // another preview or for the final settlement.
            B预结算.Enabled = true;
            B正式结算.Enabled = true;
        }

        private bool js(string infno, bool isjs)
        {
            // Clears the previous result first, so a failed call never leaves old figures on
            // screen.
            GuoJiaMzZyClass.ShowJsxxclear(myC1FlexGrid1, groupBox2, T报销金额);
            // Disabling both buttons also blocks a second click while the interface call runs.
            B预结算.Enabled   = false;
            B正式结算.Enabled = false;

            // Each combo code is the text before the first dot, e.g. "1.使用" gives "1"; an empty
            // combo gives an empty code.
            var inData = new InputZyjsModel

            {
                psn_no           = _drGrid["psn_no"].ToStrTrim(),
                mdtrt_cert_type  = "02",
                mdtrt_cert_no    = _drGrid["xx_sfz"].ToStrTrim(),
                medfee_sumamt    = T医疗费用.Value.ToStrTrim(),
                psn_setlway      = C结算方式.Text.Split('.')[0],
                mdtrt_id         = _drGrid["mdtrt_id"].ToStrTrim(),
                insutype         = C险种类型.Text.Split('.')[0],
                acct_used_flag   = C个人账户.Text.Split('.')[0],
                invono           = T发票号.Text.Trim(),
                mid_setl_flag    = C中途结算.Text.Split('.')[0],
                fulamt_ownpay_amt = myTextNumBox1.Text,
                overlmt_selfpay   = myTextNumBox4.Text,
                preselfpay_amt    = myTextNumBox2.Text,
                inscp_scp_amt = myTextNumBox3.Text,
                psn_name      = _drGrid["XX_XM"].ToStrTrim(),
                sfzh          = _drGrid["xx_sfz"].ToStrTrim(),
                insuplc_admdvs = _drGrid["insuplc_admdvs"].ToStrTrim()

            };

            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.广州)
            {
                // For the Guangzhou interface, psn_type comes from column xx_swrq cut at its first
                // dot, and the treatment area is the institution code.
                inData.psn_type        = _drGrid["xx_swrq"].ToStr().ToStr().Split('.')[0];
                inData.mdtrtarea_admvs = IybPublic._jgBm;
            }

            if (isjs) inData.mdtrt_cert_type = C就医凭证.Text.Split('.')[0];          // 如果是正式结算，用结算时的就医凭证覆盖
            // The certificate number is sent only for type 02; for any other type it is blanked,
            // and Zyjs then saves the blank number too.
            if(inData.mdtrt_cert_type != "02") inData.mdtrt_cert_no = "";

            decimal bxje;
            var jsmodel = Zyjs(infno, inData, _drGrid, isjs, out bxje);

            // On failure both buttons are enabled again so the operator can retry; the panel stays
            // empty because it was cleared.
            if (jsmodel == null)
            {
                B预结算.Enabled   = true;
                B正式结算.Enabled = true;
                return false;
            }

            GuoJiaMzZyClass.ShowJsxx(jsmodel, myC1FlexGrid1, groupBox2, T报销金额);
            // These fields come from the row and from global institution values, not from the
            // interface result.
            T参保单位.Text = _drGrid["emp_name"].ToStrTrim();
            T机构编码.Text = IybPublic._yyBm;
            T机构名称.Text = IybPublic._yyMc;
            T医院等级.Text = IybPublic._yyDjmc;
            T参保地.Text = _drGrid["insuplc_admdvs"].ToStrTrim();
            return true;
        }

        /// <summary>
        ///     住院结算
        /// </summary>
        private I2304Model Zyjs(string infno, InputZyjsModel inData, DataRow drGrid, bool isjs, out decimal bxje)
        {
            // bxje stays 0 unless a final settlement is saved, because only SaveGjZyJs sets it.
            bxje = 0;

            I2304Model outModel;
            string errMsg;
            // One call serves both steps: infno and isjs choose pre-settlement or final
            // settlement, and the insured-area code comes from cbdqhbm.
            var msg = InterfaceMethod.I2304_2303(infno, inData, out errMsg, drGrid["cbdqhbm"].ToStrTrim(), isjs, out outModel);

            if (msg == false)
            {
                SkqMess.Message("住院结算失败！");
                return null;
            }
            // Only a final settlement is saved; a pre-settlement returns its model without
            // touching local data.
            if (isjs)
            {
                SaveGjjsQtModel saveData = new SaveGjjsQtModel
                {
                    mzd = "z",
                    ipt_otp_no = drGrid["zy_zyh"].ToStrTrim(),
                    mdtrt_cert_type = inData.mdtrt_cert_type,
                    mdtrt_cert_no = inData.mdtrt_cert_no,
                    psn_setlway = C结算方式.Text.Split('.')[0],
                    acct_used_flag = C个人账户.Text.Split('.')[0],
                    invono = T发票号.Text.Trim(),
                    insuplc_admdvs = drGrid["insuplc_admdvs"].ToStrTrim(),
                    lxdh = drGrid["XX_LXRDH"].ToStrTrim()
                };

                // Saves the result as an inpatient record (mzd "z") and sets _drGjjs, which
                // one-code payment then reads.
                GuoJiaSaveClass.SaveGjZyJs(saveData, outModel, null, drGrid, false, out bxje,out _drGjjs);
            }
            return outModel;
        }

        /// <summary> 返回 </summary>
        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Frm6_7住院费用结算_Shown(object sender, EventArgs e)
        {
            T发票号.Focus();
        }

        /// <summary>
        ///     打印结算单
        /// </summary>
        private void B打印结算单_Click(object sender, EventArgs e)
        {
            // Printing needs both the visit ID box and the settlement ID box to hold text;
            // otherwise the user is told the bill is not settled.
            if (string.IsNullOrEmpty(Tmdtrt_id.Text.Trim()) || string.IsNullOrEmpty(Tsetl_id.Text.Trim()))
                SkqMess.Message("当前单据未结算！");
            else _guoJiaHisInterface.PrintZyJsd(_drGrid);
        }

        /// <summary>
        ///     是否正式结算
        /// </summary>
        private void B正式结算_EnabledChanged(object sender, EventArgs e)
        {
            // Printing and one-code payment are always the inverse of final settlement: they are
            // available only while final settlement is disabled.
            B打印结算单.Enabled = !B正式结算.Enabled;
            B一码付.Enabled = !B正式结算.Enabled;
        }




        private void B商保正式结算_Click(object sender, EventArgs e)
        {
            string str = "";
            // Cancelling the prompt returns at once; any entry other than the expected value does
            // nothing and shows no message.
            if (ZnClass.ZnGeneral.FrmValue_1("请输入测试密码:", "str", ref str) == false) return;
            if (str == "1803")
            {
                // Same flow as a final settlement, using the _B variant of the message code.
                if (!js("2304_B", true)) return;
                SkqMess.Message("住院正式结算成功！");
            }
        }

        private void B商保预结算_Click(object sender, EventArgs e)
        {
            // Mirrors B预结算_Click with the 2303_B code.
            if (!js("2303_B", false)) return;
            SkqMess.Message("住院预结算成功！");
            B预结算.Enabled = true;
            B正式结算.Enabled = true;
        }



        private void B商保打印_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Tmdtrt_id.Text.Trim()) || string.IsNullOrEmpty(Tsetl_id.Text.Trim()))
                SkqMess.Message("当前单据未结算！");
            else
            {
                // Prints through the general bill printer with the inpatient settlement type, not
                // through PrintZyJsd.
                _guoJiaHisInterface.PrintJsd(YwlxEnums.住院结算, _drGrid);
            }
        }

        private void B商保结算撤销_Click(object sender, EventArgs e)
        {
            if (!SkqMess.MessageOKCancel("真的要取消补偿结算吗?")) return;
            
            // The IDs come from the original row, not from the result just shown, so this cancels
            // whatever settlement the row records.
            bool msg = InterfaceMethod.I2305("2305_B", _drGrid["mdtrt_id"].ToStr(), _drGrid["setl_id"].ToStr(), _drGrid["psn_no"].ToStr(), _drGrid["insuplc_admdvs"].ToStr(), out I2305Model outModel);
            if (msg == false)
            {
                SkqMess.Message("住院结算撤销失败！");
                return;
            }
            // Local records change only after the interface confirms the cancellation. First the
            // settlement is marked cancelled, then the amounts in the inpatient auxiliary record
            // are reset to zero.
            GuoJiaSaveClass.CancelJsUpLocaData("z", _drGrid["setl_id"].ToStrTrim(), outModel);
            GuoJiaSaveClass.UpdateJsZyFzxxb(_drGrid["XX_ZYH"].ToStr(), 0, 0, "", "");
            SkqMess.Message("住院结算撤销成功！");
        }

        private DataRow GetDrGjjs()
        {
            return _drGjjs;
        }
    }
}
