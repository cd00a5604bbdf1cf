/*
 * Settles one prescription with medical insurance, in either clinic mode or pharmacy mode. The
 * caller passes the prescription row, its fee rows and a card-reading delegate. Load builds and
 * checks the fee table _dtCfq. Card reading fills _modelYbgrxx. Mzjs then either runs
 * registration, visit upload, detail upload and settlement (clinic) or a single pharmacy
 * settlement, and saves a final result into the caller's row and the shared _drGjJz row. The
 * enabled state of the settle button is the form's settled/unsettled switch. Cancel and print work
 * from the ID shown in Tsetl_id, and the family-account actions work from the cached _model2304.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Almenix.Model;
using Almenix.Model.zhgj;
using Almenix.MyClass;
using Almenix.My事前事中审核;
using Almenix.MyFrm对账_清单_月结;
using Almenix.My医保一码付.MyClass;
using Ipublic.Imz;
using Newtonsoft.Json;
using SkqExtensions;
using znproc;
using znproc.ClassYf;
using znproc.ClassZy;
using znproc.frm;
using ZnHisInterface;
using ZnHisInterface.Models;
using ZnHisInterface.YbSeting;
using znproc.Model;
using znproc.MyClass;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.ZnPub;
using ZnHisInterface.SfClass;
using ZnHisInterface.Enum;

namespace Almenix.MyForm
{
    /// <summary>
    /// One instance handles one prescription. The fields below persist between button clicks, so a
    /// card read, any number of pre-settlements and one final settlement all share _modelYbgrxx,
    /// _model2304 and _dtCfq.
    /// </summary>
    public class Frm门诊前台结算 : Form
    {
        /// <summary>
        /// Card-reading delegate. It is called by 人员刷卡, by the chronic-disease button and by both
        /// family-account actions. Each caller checks for a null result or a missing psn_no before
        /// using the model.
        /// </summary>
        private readonly InterfaceMethod.FuncQueryRyxx _funcQueryRyxx;
        /// <summary>
        /// 医保个人信息
        /// </summary>
        private RyxxModel _modelYbgrxx;

        /// <summary>
        /// 医保结算返回
        /// </summary>
        private I2304Model _model2304;

        /// <summary>
        /// 结算中缓存的处方笺
        /// </summary>
        private readonly DataRow _drCfmxbx;
        /// <summary>
        /// 结算中缓存的处方笺
        /// </summary>
        private DataTable _dtCfq;
        /// <summary>
        /// 处方笺明细数据绑定源：
        /// </summary>
        private BindingSource _bsCfq;
        /// <summary>
        /// 保存医保结算后返回的结算信息
        /// </summary>
        private DataRow _drGjjs;
        /// <summary>
        /// 是否已经结算
        /// </summary>
        public bool _isJs { get; set; }

        /// <summary>
        /// 医保记账
        /// </summary>
        public decimal _decYbjz { get; set; }
        /// <summary>
        /// 药品追溯码数量
        /// </summary>
        private int _ypZsmSl;
        /// <summary>
        /// 耗材追溯码数量
        /// </summary>
        private int _hcZsmSl;
        /// <summary>
        /// 保存时的处方笺
        /// </summary>
        private DataTable _dtCfqSave;
        /// <summary>
        /// Used only by the HIS print action, which asks it for the print data of the prescription
        /// row.
        /// </summary>
        private readonly RcYf _rcyf = new RcYf();

        /// <summary>
        /// </summary>
        /// <param name="funcQueryRyxx">查询医保个人信息</param>
        public Frm门诊前台结算(
            DataRow drCfmxbx, 
            DataTable dtCfq,
            InterfaceMethod.FuncQueryRyxx funcQueryRyxx)
        {
            // This is the caller's own row. Settlement writes mdtrt_id, setl_id, BZ, cf_dh, fph
            // and, through the audit, cf_cbzd back into it, so the caller sees the result after
            // the form closes.
            _drCfmxbx = drCfmxbx;
            // This table is kept as passed in, and Load builds _dtCfq from it. The
            // traceability-code action edits it by reference.
            _dtCfqSave = dtCfq;
            // The delegate is only stored here. No card is read until a button that calls it is
            // clicked.
            _funcQueryRyxx = funcQueryRyxx;
            // The controls are created in InitializeComponent, so the visibility settings below
            // must come after this call.
            InitializeComponent();
            // Both optional menus start hidden. The interface type then shows at most one of them:
            // commercial insurance for 唐山新界面, or the family account for 国家医保服务器.
            B账户共济.Visible = false;
            B商保.Visible = false;
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.唐山新界面)
            {
                B商保.Visible = true;
            }
            else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.国家医保服务器)
            {
                B账户共济.Visible = true;
            }
            // The payment button gets a delegate rather than the row. It reads _drGjjs when
            // clicked, so it sees the current settlement, or null after a cancel.
            YmfApi.AddButton(B一码付,GetDrGjjs);

            // When _isZsjs is true the form runs in clinic mode, otherwise in pharmacy mode.
            // Pharmacy mode hides the diagnosis panel and the settlement grid and shrinks the
            // upper split to 185.
            var str = IhisClass._isZsjs ? "门诊" : "药店";
            // The title joins the configured region name, the mode word and a fixed suffix. In
            // pharmacy mode, for example, the text reads "<region>药店国家医保结算系统", and the settle
            // button reads "药店结算".
            Text = $@"{YbSetClass._ybSetModel.ShengShi}{str}国家医保结算系统";
            B门诊结算.Text = str + @"结算";
            if (!IhisClass._isZsjs)
            {
                panel2.Visible = false;
                myC1FlexGrid2.Visible = false;
                splitContainer2.SplitterDistance = 185;
            }
        }

        /// <summary>
        /// Load runs its steps in a fixed order. The fee table is built, approval is applied,
        /// amounts are normalised, columns are set and counts are taken. Only after that come the
        /// guard checks, the combo lists, the header fields and the grid binding.
        /// </summary>
        private void Frm门诊结算_Load(object sender, EventArgs e)
        {
            // If the fee table cannot be built the form closes before any other setup, so nothing
            // below runs on an empty _dtCfq.
            if (!YbZyClass.GetYbMzZyMx(false, true, _dtCfqSave, ref _dtCfq))
            {
                Close();
                return;
            }
            // Hospital item approval is applied before amounts are normalised. The
            // approval-settings action re-runs the same call on _dtCfq after its dialog closes.
            GuoJiaMzZyClass.YyxmSp(ref _dtCfq);  //医院项目审批
            foreach (DataRow dr in _dtCfq.Rows)
            {
                // Each xy_se is rewritten through ToDecimal2 before the columns are set and totals
                // taken. The sum(xy_se) expressions in Mzjs read these rewritten values.
                dr["xy_se"] = dr["xy_se"].ToDecimal2();
            }
            // The insurance fee columns are prepared before the grid binds to _dtCfq at the end of
            // Load, so the grid shows them from the start.
            GuoJiaMzZyClass.SetYbFymxCol(ref _dtCfq);
            // The province print button is shown only when a print callback is registered, because
            // YbPrint invokes it directly.
            B打印结算单省.Visible = InterfaceMethod._runPrint != null;
            GuoJiaMzZyClass.IsTest(toolStrip1);
            // This recomputes the total label and both traceability counts. The counts are sent as
            // minpacunt_drug_trac_cnt and mcs_trac_cnt, so it is re-run whenever rows or item
            // settings change.
            Ipublic.Iclass.IpublicClass.SumMzhj(ref _dtCfq, TcfqHj,ref _ypZsmSl,ref _hcZsmSl); //计算金额和机算追溯码数量
            // The dealer registration flag is checked only after the fee table exists. A failed
            // check shows the renewal message and requests a close.
            if (!ZnCurrentClass.PublicModel.isYbQx)
            {
                SkqMess.Message("经销商医保注册码已过期，请在官网用户中心重新复制注册码注册！");
                Close();
            }
            // Approval or column setup can leave the table with no rows. That case gets a message
            // naming the prescription number and a close request.
            if (_dtCfq.Rows.Count == 0)
            {
                SkqMess.Message($@"【{_drCfmxbx["CF_CFH"]}】当前处方笺无费用明细!");
                Close();
            }
            // The regional expiry check shows its own prompts and can close the form itself.
            if(!IsYbQxSheng()) Close();
            // Each combo is filled from the insurance dictionary by its type code. Later code
            // reads every one of them as Text.Split('.')[0], so whatever is selected contributes
            // only the text before its first '.'.
            MyYbPublic.SetYbdmCombo("insutype", C险种类型, false);
            MyYbPublic.SetYbdmCombo("birctrl_type", C生育手术类别, true); //生育类型码表
            MyYbPublic.SetYbdmCombo("DIAG_TYPE", C诊断类别, false);
            MyYbPublic.SetYbdmCombo("psn_setlway", C结算方式, false);
            MyYbPublic.SetYbdmCombo("trum_flag", C外伤标志, false);
            MyYbPublic.SetYbdmCombo("rel_ttp_flag", C涉及第三方标志, false);
            MyYbPublic.SetYbdmCombo("otp_er_re_fl_flag", C门诊急诊结算标记, true);
            // Pharmacy mode limits med_type to purchase entries and preselects "41". Card reading
            // re-applies "41" for the same reason.
            if (!IhisClass._isZsjs)
            {
                // The fourth argument is a row filter on AAA103. It is applied when the list is
                // built, so items outside the filter cannot be chosen at all.
                MyYbPublic.SetYbdmCombo("med_type", C医疗类别, false, "AAA103  LIKE '%购药%'");
                MyYbPublic.SetComboValue(C医疗类别, "41");
            }
            else
            {
                // In clinic mode the list keeps only entries whose AAA103 mentions 门诊 or 急诊, and
                // no default is preselected here. Card reading picks one later.
                MyYbPublic.SetYbdmCombo("med_type", C医疗类别, false, $"AAA103  LIKE '%门诊%' OR AAA103  LIKE '%急诊%'");
            }

            // The wallet options appear only when the e-wallet is registered. acct_used_flag takes
            // the text before the first '.', so every item must keep its "N." prefix.
            if (GuojiaRegister.IsRegisterDianZiQianBao)
            {
                C个人账户.Items.Add("2.钱包支付");
                C个人账户.Items.Add("3.钱包个人账户都使用");
            }
            // The default is set after the optional wallet items are added, so "1.使用" is always
            // preselected. That sends acct_used_flag "1" unless the user changes it.
            C个人账户.Text = @"1.使用";
            // The birth surgery type starts empty. It is only read when the birth-date box is
            // checked.
            C生育手术类别.Text = "";
            // Name, sex and age are joined with full-width spaces for display. The name check in
            // Mzjs reads cf_xm from the row, not this box.
            T姓名.Text = 
                $@"{_drCfmxbx["cf_xm"].ToStrTrim()}　{_drCfmxbx["CF_XB"].ToStrTrim()}　{_drCfmxbx["CF_NL"].ToStrTrim()}";
            T科室名称.Text = $@"{_drCfmxbx["cf_ks"].ToStrTrim()}　{_drCfmxbx["cf_ys"].ToStrTrim()}";
            T联系电话.Text = _drCfmxbx["cf_dh"].ToStrTrim();
            T门诊处方号.Text = _drCfmxbx["CF_CFH"].ToStrTrim();
            // The diagnosis box starts from CF_CBZD. The audit step writes the edited text back
            // into cf_cbzd, so edits here reach the caller's row.
            T门诊诊断.TextBoxText = _drCfmxbx["CF_CBZD"].ToStrTrim();
            // The invoice box can be edited. After a final settlement its trimmed text is sent as
            // invono and written back to fph.
            T发票号.Text = _drCfmxbx["fph"].ToStrTrim();
            // Binds the grid to _dtCfq and returns the binding source in _bsCfq. Both traceability
            // actions read _bsCfq.Current, so they depend on this binding.
            FrmMzClass.RefreshGrid(myC1FlexGrid1, _dtCfq, out _bsCfq, false);
            // EnabledChanged fires only on a change, so it is called once here to put the
            // dependent buttons in their unsettled state.
            B门诊结算_EnabledChanged(sender,e);
        }

        /// <summary>
        /// 检查省医保接口注册是否到期
        /// </summary>
        /// <returns></returns>
        private bool IsYbQxSheng()
        {
            // Only 山东省省直 checks the registration date. Every other interface passes with no check.
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.山东省省直)
            {
                // This single ini instance is used both to read and to write the registration code
                // under the YbRegister section.
                var iniFile = new SkqIniFile("ZnYbInterface.ini");
                // The prescription date, not the current date, is compared against the expiry. An
                // old prescription can therefore pass after the code has lapsed.
                var cfrq = _drCfmxbx["cf_cfrq"].ToDateTime();
                // The registration code is re-read from the ini before asking the user, since it
                // may have been updated elsewhere. The user is prompted only if the prescription
                // date is still past the expiry.
                if (cfrq > ZnCurrentClass.PublicModel.ybRqSheng)
                {
                    SetYbRqSheng(iniFile);
                }
                if (cfrq > ZnCurrentClass.PublicModel.ybRqSheng)
                {
                    // The form closes after the prompt even if a valid code was entered.
                    // Settlement then needs the window to be reopened.
                    InZcm(iniFile);
                    Close();
                }
                else if (cfrq.AddDays(7) > ZnCurrentClass.PublicModel.ybRqSheng)
                {
                    // The warning window is the 7 days before expiry. The days shown are expiry
                    // minus prescription date plus one. For example, an expiry 3 days after the
                    // prescription date shows 4 days.
                    if (SkqMess.MessageOKCancel(
                        $@"医保接口还剩余{ZnCurrentClass.PublicModel.ybRqSheng.Subtract(cfrq).Days + 1}天过期，现在注册吗?"))
                    {
                        InZcm(iniFile);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 设置医保屏蔽日期
        /// </summary>
        private void SetYbRqSheng(SkqIniFile iniFile)
        {
            // Reads the stored code as text. It is decrypted next and parsed into its two parts.
            var cyys = iniFile.ReadValue("YbRegister", "RegistrationCode");
            var safe = ZnDecryptDesEncryptDes.DecryptDes(cyys, "<DES_KEY>", DataPublic.GetMess("ShyLvxIrT9FxfEOe1YES2c=="));
            // Splitting on '|' must give exactly two parts. An extra '|' anywhere gives three
            // parts and counts as invalid.
            var re = safe.Split('|');
            // The decrypted text must be "code|date" with a code equal to IybPublic._yyBm.
            // Anything else sets the expiry to 2000-01-01, so every prescription date counts as
            // expired.
            if (re.Length == 2 && re[0] == IybPublic._yyBm)
            {
                ZnCurrentClass.PublicModel.ybRqSheng = re[1].ToDateTime();
            }
            else
            {
                ZnCurrentClass.PublicModel.ybRqSheng = new DateTime(2000, 1, 1);
            }
        }

        /// <summary>
        /// Prompts for a code and, if the user confirms, stores it and validates it again. The new
        /// expiry goes into ZnCurrentClass.PublicModel.ybRqSheng, which is shared beyond this form.
        /// </summary>
        private void InZcm(SkqIniFile iniFile)
        {
            var cyys = "";
            if (ZnGeneral.FrmValue_1("请输入注册码", "str", ref cyys))
            {
                // The entered code is written to the ini before it is checked. Cancelling the
                // input leaves the ini unchanged.
                iniFile.WriteValue("YbRegister", "RegistrationCode", cyys);
                SetYbRqSheng(iniFile);
            }
        }


        /// <summary>
        /// 读卡
        /// </summary>
        private void B人员刷卡_Click(object sender, EventArgs e)
        {
            // The previous result and person number are cleared first. If this read fails, Mzjs
            // then refuses to run and the family-account actions have no stale settlement to use.
            _model2304 = null;
            T人员编号.Text = "";
            // The delegate does its own card reading. A null model or a missing psn_no ends this
            // handler silently.
            _modelYbgrxx = _funcQueryRyxx();
            if (string.IsNullOrEmpty(_modelYbgrxx?.baseinfo?.psn_no))
            {
                return;
            }
            // Trimming can still leave an empty string when psn_no is only whitespace. The next
            // check catches that case.
            var psnNo = _modelYbgrxx.baseinfo.psn_no.ToStrTrim();

            if (string.IsNullOrEmpty(psnNo))
            {
                SkqMess.Message("人员编号不能为空!");
            }
            else if (string.IsNullOrEmpty(_modelYbgrxx?.insuinfoModel?.insutype))
            {
                SkqMess.Message("请在“人员刷卡”中选择参保信息！");
            }
            else
            {
                // The number, certificate type and certificate number go into read-only boxes.
                // Mzjs and printing read them back from these boxes, not from _modelYbgrxx.
                T人员编号.Text = psnNo;
                T就诊凭证.Text = _modelYbgrxx.cardecinfo.mdtrt_cert_type;
                T凭证编号.Text = _modelYbgrxx.cardecinfo.mdtrt_cert_no;
                // Preselects the insurance type reported by the card. This is the value C险种类型
                // sends as insutype.
                MyYbPublic.SetComboValue(C险种类型, _modelYbgrxx.insuinfoModel.insutype);
                if (!IhisClass._isZsjs)
                {
                    MyYbPublic.SetComboValue(C医疗类别, "41");
                }
                else
                {
                    // 普通门诊 is chosen when insutype is "310", when the interface is 广东省, or when it
                    // is 国家医保服务器. Otherwise "390" selects 门诊统筹, and any other type leaves the
                    // combo as it was.
                    if (!(!_modelYbgrxx.insuinfoModel.insutype.Equals("310") && YbSetClass._ybSetModel.InterfaceType != YbTypeEnums.广东省) || YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.国家医保服务器)
                    {
                        // Under 广东省 or 国家医保服务器 every insurance type, including "390", lands here.
                        // For any other interface only "310" does. For example, "390" under 河北省
                        // goes to the next branch.
                        MyYbPublic.SetComboValue(C医疗类别, "普通门诊");
                    }
                    else if (_modelYbgrxx.insuinfoModel.insutype.Equals("390"))
                    {
                        MyYbPublic.SetComboValue(C医疗类别, "门诊统筹");
                    }
                }
            }
        }

        /// <summary>
        /// Every charge item type must have a 医保目录类别. The first one missing opens the settings
        /// dialog, recomputes totals and stops the settlement.
        /// </summary>
        private bool IsInZhuiSuMa()
        {
            // Walks every configured charge item type, not only the types present in this
            // prescription. One unset type blocks settlement of every prescription.
            foreach (var sySetYplxModel in ZnCommon.ClassSySet.SySetYplxClass._sySetYplxList)
            {
                if (string.IsNullOrWhiteSpace(sySetYplxModel.ybmllb))
                {
                    SkqMess.Message($"收费项目【{sySetYplxModel.xmlb}】必须设置【医保目录类别】");
                    // The settings handler ignores its sender and event arguments, so it is called
                    // directly with nulls.
                    B收费项目设置_Click(null,null);
                    Ipublic.Iclass.IpublicClass.SumMzhj(ref _dtCfq, TcfqHj, ref _ypZsmSl, ref _hcZsmSl); //计算金额和机算追溯码数量
                    return false;
                }
            }

            // Under 山东省省直, any row with ZSMSL above zero must carry a YPZSM before settlement.
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.山东省省直)
            {
                foreach (DataRow dr in _dtCfq.Rows)
                {
                    // Only the first such row is reported. The user fixes it, tries again, and
                    // then sees the next missing row.
                    if (dr["ZSMSL"].ToInt() > 0 && string.IsNullOrWhiteSpace(dr["YPZSM"].ToStrTrim()))
                    {
                        SkqMess.Message(
                            $@"【{dr["XY_YM"].ToStrTrim()}】没有录入追溯码!");
                        return false;
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// 门诊预结算
        /// </summary>
        private void B预结算_Click(object sender, EventArgs e)
        {
            // A pre-settlement skips the balance check. On success it saves nothing and keeps the
            // settle button enabled.
            Mzjs(false, false);
        }

        /// <summary>
        /// 正式结算
        /// </summary>
        private void B门诊结算_Click(object sender, EventArgs e)
        {
            // A final settlement on the normal path. issb is false, so SaveGjJs gets the
            // non-commercial flag.
            Mzjs(true, false);
        }
        /// <summary>
        /// isZhengShiJieSuan true means final settlement and false means pre-settlement. issb is
        /// passed only to SaveGjJs and marks the commercial-insurance menu entries.
        /// </summary>
        private void Mzjs(bool isZhengShiJieSuan,bool issb)
        {
            // The old result is dropped first. A failure later in this method therefore leaves no
            // stale setlinfo for the family-account actions.
            _model2304 = null;
            // _drGjJz must already have a diag_type column, because a final settlement writes it
            // further down.
            if (!GuoJiaSaveClass._drGjJz.Table.Columns.Contains("diag_type"))
            {
                SkqMess.Message("请升级服务器软件为最新版后继续！");
                return;
            }
            // Both a card read and the person number box are required. A failed card read leaves
            // _modelYbgrxx without psn_no.
            if (string.IsNullOrEmpty(_modelYbgrxx?.baseinfo?.psn_no) || string.IsNullOrWhiteSpace(T人员编号.Text))
            {
                SkqMess.Message("请先“人员刷卡！”");
                return;
            }
            if (!IsInZhuiSuMa())
            {
                return;
            }

            // The pre- and in-process audit runs before any upload. A rejected audit stops the
            // settlement.
            if (CfPublic._isZs)
            {
                // The audit runs only when CfPublic._isZs is set. It also copies the diagnosis
                // into the caller's cf_cbzd.
                if (!ZhiShen()) return;
            }

            if (isZhengShiJieSuan)
            {
                // The balance check applies only to a final settlement. It compares balc with the
                // sum of xy_se, and the user may still continue.
                if (_modelYbgrxx.insuinfoModel.balc.ToDecimal() < _dtCfq.Compute("sum(xy_se)", "").ToDecimal2())
                {
                    // For example, a balance of 50 against fees of 80 prompts here. Choosing OK
                    // continues with the settlement even though the balance is short.
                    if (!SkqMess.MessageOKCancel(
                        $@"余额【{_modelYbgrxx.insuinfoModel.balc.ToDecimal()}】不足，是否继续刷卡！"))
                    {
                        return;
                    }
                }
            }

            // The prescription date is formatted once here. It is reused as setl_optins, begntime,
            // and both begntime and endtime of the saved record.
            var cfrq = _drCfmxbx["CF_CFRQ"].ToDateTimeString();
            // The doctor and department codes are looked up from the prescription's department and
            // doctor. ysModel.ybdm later fills atddr_no in the saved record.
            DwryModel ysModel = IybPublic.GetYsbm(_drCfmxbx["cf_ks"].ToStrTrim(), _drCfmxbx["cf_ys"].ToStrTrim());
            string ksbm = IybPublic.GetKsbm(_drCfmxbx["cf_ks"].ToStrTrim());

            // cf_xm is trimmed but psn_name is compared as returned. A psn_name with a trailing
            // space therefore still prompts.
            if (_drCfmxbx["cf_xm"].ToStrTrim() != _modelYbgrxx.baseinfo.psn_name)
            {
                if (!SkqMess.MessageOKCancel(
                    $@"患者姓名【{_drCfmxbx["cf_xm"].ToStrTrim()}】与医保卡【{_modelYbgrxx.baseinfo.psn_name}】不符，
仍要直报吗？"))
                {
                    return;
                }
            }

            // The displayed result is cleared before the calls. A failure then leaves blank
            // amounts on screen instead of the previous run's.
            GuoJiaMzZyClass.ShowJsxxclear(myC1FlexGrid2, groupBox1, T报销金额);
            // byz comes from the front text box of 按病种名称. In pharmacy mode it is used as typed,
            // without the clinic checks below.
            var byz = T按病种名称.textBoxFront.Text.Trim();
            List<object> diseinfos = null;
            List<DiagModel> diagList = null;
            if (IhisClass._isZsjs)
            {
                // Only one of the disease field and the chronic-disease field may be filled. byz
                // then falls back to the chronic field, and a non-empty value must split into
                // exactly "code|name".
                if (!string.IsNullOrEmpty(byz) && !string.IsNullOrEmpty(T门诊慢特病.TextBoxText.Trim()))
                {
                    T按病种名称.textBoxFront.Focus();
                    SkqMess.Message("按病种名称与门诊慢特病只能选填一个!");
                    return;
                }

                diagList = CfPublic.GetMzzd(T门诊诊断.textBoxFront.Text, true);

                // An empty diagnosis list stops here, which guarantees diagList[0] exists when bzx
                // falls back further down.
                if (diagList.Count == 0)
                {
                    SkqMess.Message("门诊诊断为空或错误，请重新选择！");
                    return;
                }

                DwryModel m = IybPublic.GetYsbm(_drCfmxbx["cf_ks"].ToStrTrim(), _drCfmxbx["cf_ys"].ToStrTrim());

                // One diseinfo entry is built for each diagnosis. All entries share the selected
                // diagnosis type, the department, the doctor code and the prescription date.
                diseinfos = new List<object>();
                foreach (var diagModel in diagList)
                {
                    diseinfos.Add(new
                    {
                        diag_type = C诊断类别.Text.Split('.')[0],
                        diag_srt_no = diagModel.xh,
                        diag_code = diagModel.code,
                        diag_name = diagModel.name,
                        adm_dept_codg = ksbm,
                        adm_dept_name = _drCfmxbx["cf_ks"].ToStrTrim(),
                        atddr_no = m.ybdm,
                        setl_optins = cfrq,
                        vali_flag  = "1"
                    });
                }

                if (string.IsNullOrEmpty(byz))
                {
                    byz = T门诊慢特病.TextBoxText.Trim();
                }
                // For example, "X01|name" passes, while "X01" or "a|b|c" is rejected and focus
                // returns to the disease box.
                if (!string.IsNullOrEmpty(byz) && byz.Split('|').Length != 2)
                {
                    T按病种名称.textBoxFront.Focus();
                    SkqMess.Message("请重新选择病种！");
                    return;
                }
            }

            // The settlement IDs are cleared in the caller's row before any call. If a call fails,
            // the row is not left holding the IDs of an earlier settlement.
            _isJs = false;
            _drCfmxbx["mdtrt_id"] = "";
            _drCfmxbx["setl_id"] = "";


            // The button stays disabled while the calls run. Every failure path re-enables it, and
            // through EnabledChanged that also re-enables card reading and pre-settlement.
            B门诊结算.Enabled = false;
            // The person number comes from the read-only box that card reading filled from the
            // same psn_no.
            var psnNo = T人员编号.Text.Trim();
            // _decYbjz is reset together with _isJs. If the calls fail, B返回 treats the window as
            // unsettled and asks before closing.
            _decYbjz = 0;
            // yjsm is the insured area from the card read. It is sent with each upload, stored
            // with the result and shown as the area text at the end.
            var yjsm = _modelYbgrxx.insuinfoModel.insuplc_admdvs;
            // The clinic path runs four calls in order: registration (Mzgh), visit upload (Mzjz),
            // fee detail upload (Mzmx), then settlement (Mzjs). The later calls all need the
            // mdtrtId from registration. A failure at any step returns at once, and the earlier
            // steps are not reversed here.
            if (IhisClass._isZsjs)
            {
                //门诊挂号
                bool b = InterfaceMethod.Mzgh(_modelYbgrxx, C险种类型.Text, _drCfmxbx,
                    out var mdtrtId, out var pbMessage);
                // Registration counts as failed when it returns false or gives no mdtrtId.
                // pbMessage is not used here.
                if (!b || string.IsNullOrWhiteSpace(mdtrtId))
                {
                    B门诊结算.Enabled = true;
                    SkqMess.Message("门诊挂号失败!");
                    return;
                }

                //有病种名称、门诊慢特病、门诊属性信息　
                string[] bzx = byz.Split('|');
                // 四川省 always sends an empty disease code and name. Other interfaces use the first
                // diagnosis when byz is empty or malformed. An empty byz splits into one element,
                // so it takes the fallback.
                if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.四川省)
                {
                    bzx = new[] { "", "" };
                }
                else
                {
                    if ((bzx.Length != 2 || string.IsNullOrWhiteSpace(bzx[0]) || string.IsNullOrWhiteSpace(bzx[1])) && diagList.Count > 0)
                    {
                        // For example, an empty byz with a first diagnosis "X01 name" sends
                        // dise_codg "X01" and dise_name "name" in the visit upload.
                        bzx = new[] { diagList[0].code, diagList[0].name };
                    }
                }
                // The visit payload takes med_type and the birth type as the text before the first
                // '.'. Both birth fields are empty unless the birth-date box is checked.
                var outpaty = new
                {
                    mdtrt_id = mdtrtId,
                    psn_no = psnNo,
                    med_type = C医疗类别.Text.Trim().Split('.')[0],
                    begntime = cfrq,
                    main_cond_dscr = T病情描述.Text.Trim(),
                    dise_codg = bzx[0],
                    dise_name = bzx[1],
                    birctrl_type = T生育日期.Checked ? C生育手术类别.Text.Split('.')[0] : "",
                    birctrl_matn_date = T生育日期.Checked ? T生育日期.Text : "",
                    exp_content = InterfaceMethod.GetExpContent(_modelYbgrxx?.cardecinfo?.ecToken)
                };
                // The visit information and the diagnosis list go in one request, under mdtrtinfo
                // and diseinfo.
                var b门诊就诊数据上传 = InterfaceMethod.Mzjz(
                    new { mdtrtinfo = outpaty, diseinfo = diseinfos },yjsm);
                if (!b门诊就诊数据上传)
                {
                    B门诊结算.Enabled = true;
                    SkqMess.Message("门诊就诊信息上传失败!");
                    return;
                }
                // The disease code chosen for the visit is also passed with the fee details.
                var mzMx = InterfaceMethod.GetMzMx(true, psnNo, mdtrtId, _drCfmxbx, _dtCfq, bzx[0],
                    InterfaceMethod.GetExpContent(_modelYbgrxx?.cardecinfo?.ecToken));
                // model2303IE is the detail upload's result. ListSum adds up its per-item amounts
                // to fill the four amount fields of the settlement input.
                var b明细 = InterfaceMethod.Mzmx(new { feedetail = mzMx },yjsm,out var model2303IE);
                if (!b明细 || model2303IE == null)
                {
                    B门诊结算.Enabled = true;
                    SkqMess.Message("门诊明细费用上传失败！");
                    return;
                }

                // The per-item results returned by the detail upload are written back into _dtCfq.
                GuoJiaMzZyClass.SetYbFymxValue(MzZyEnums.门诊, _drCfmxbx["CF_CFH"].ToStrTrim(), mdtrtId, model2303IE.result, ref _dtCfq);

                object expContent;
                // exp_content depends on the interface. 河北省 sends JSON of the three flag codes,
                // 山东省省直 sends "", and the rest derive it from the card's ecToken.
                if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.河北省)
                {
                    expContent = new {
                        trum_flag = C外伤标志.Text.Split('.')[0].ToStrTrim(),
                        rel_ttp_flag = C涉及第三方标志.Text.Split('.')[0].ToStrTrim(),
                        otp_er_re_fl = C门诊急诊结算标记.Text.Split('.')[0].ToStrTrim()
                    }.ToJson();
                }
                else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.山东省省直)
                {
                    expContent = "";
                }
                else
                {
                    expContent = InterfaceMethod.GetExpContent(_modelYbgrxx?.cardecinfo?.ecToken);
                }

                // medfee_sumamt is the sum of the xy_se values normalised in Load. It matches the
                // total used by the balance check.
                var mz = new InputMzjsModel
                {
                    psn_no = psnNo,
                    mdtrt_cert_type = T就诊凭证.Text.Split('.')[0],
                    mdtrt_cert_no = T凭证编号.Text,
                    med_type = C医疗类别.Text.Split('.')[0],
                    medfee_sumamt = _dtCfq.Compute("sum(xy_se)", "").ToDecimal2(),
                    psn_setlway = C结算方式.Text.Split('.')[0],
                    mdtrt_id = mdtrtId,
                    chrg_bchno = "1",
                    insutype = C险种类型.Text.Split('.')[0],
                    acct_used_flag = C个人账户.Text.Split('.')[0],
                    invono = T发票号.Text.Trim(),
                    fulamt_ownpay_amt =
                        InterfaceMethod.ListSum(model2303IE, "fulamt_ownpay_amt").ToDecimal2(),
                    overlmt_selfpay =
                        InterfaceMethod.ListSum(model2303IE, "overlmt_selfpay").ToDecimal2(),
                    preselfpay_amt =
                        InterfaceMethod.ListSum(model2303IE, "preselfpay_amt").ToDecimal2(),
                    inscp_scp_amt =
                        InterfaceMethod.ListSum(model2303IE, "inscp_scp_amt").ToDecimal2(),
                    psn_name = _modelYbgrxx?.baseinfo.psn_name,
                    sfzh = _modelYbgrxx?.baseinfo.certno,

                    exp_content = expContent,


                    minpacunt_drug_trac_cnt = _ypZsmSl.ToStr(),
                    mcs_trac_cnt = _hcZsmSl.ToStrTrim()
                };

                if (isZhengShiJieSuan)
                {
                    //山东省省直：单据正式结算不发送医疗证信息
                    if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.山东省省直)
                    {
                        mz.mdtrt_cert_type = "";
                        mz.mdtrt_cert_no = "";
                    }
                }
                else
                {
                    //预结算：重庆凭证编号只取“|”前的部分
                    if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.重庆市)
                    {
                        // Only the part before the first '|' is kept. For example, "A123|xyz"
                        // becomes "A123".
                        mz.mdtrt_cert_no = mz.mdtrt_cert_no.Split('|')[0];
                    }
                }

                // The settlement result is written straight into _model2304. Everything after the
                // branch reads setlinfo from it.
                var b门诊结算 = InterfaceMethod.Mzjs(isZhengShiJieSuan,mz,yjsm, _modelYbgrxx, out _model2304, out _);
                if (!b门诊结算)
                {
                    B门诊结算.Enabled = true;
                    SkqMess.Message($@"门诊{(isZhengShiJieSuan ? "" : "预")}结算失败！");
                    return;
                }
            }
            else
            {
                //药店结算
                var dis = byz.Split('|');
                // A pharmacy disease code is sent only when byz splits into exactly two parts. Any
                // other text sends an empty code and an empty name.
                string bzmcdm = dis.Length == 2 ? dis[0] : "";

                // Under 山东省省直 a final pharmacy settlement sends an empty certificate type and
                // number, the same rule the clinic branch applies.
                InputYdjsDruginfoModel cfq = new InputYdjsDruginfoModel
                {
                    psn_no = psnNo,
                    mdtrt_cert_type = 
                        isZhengShiJieSuan && YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.山东省省直
                        ? "" : T就诊凭证.Text.Split('.')[0],
                    mdtrt_cert_no = 
                        isZhengShiJieSuan && YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.山东省省直
                        ? "" : T凭证编号.Text,
                    begntime = cfrq,
                    medfee_sumamt = _dtCfq.Compute("sum(xy_se)", "").ToStrTrim(),
                    insutype =
                        C险种类型.Text.Split('.')[0],
                    dise_codg = bzmcdm,
                    dise_name = dis.Length == 2 ? dis[1] : "",
                    acct_used_flag = C个人账户.Text.Split('.')[0],
                    med_type = C医疗类别.Text.Split('.')[0],
                    exp_content = _modelYbgrxx.cardecinfo.ecToken,
                    psn_name = _modelYbgrxx.baseinfo.psn_name,
                    sfzh = _modelYbgrxx.baseinfo.certno,
                    minpacunt_drug_trac_cnt = _ypZsmSl.ToStr(),
                    mcs_trac_cnt = _hcZsmSl.ToStrTrim()
                };

                // Pharmacy details use an empty mdtrt_id because there is no registration step.
                // The ecToken is passed as read, not through GetExpContent.
                List<object> cnt = InterfaceMethod.GetMzMx(false, psnNo, "", _drCfmxbx, _dtCfq, bzmcdm, _modelYbgrxx.cardecinfo.ecToken);

                InputYdjsModel cfq2 = new InputYdjsModel()
                {
                    druginfo = cfq,
                    drugdetail = cnt
                };

                // A pharmacy settlement is one call carrying the drug info and the details.
                // strMess carries its message, which a failed final settlement passes on to I2601.
                var b = InterfaceMethod.Ydjs(isZhengShiJieSuan, cfq2,yjsm, _modelYbgrxx, out _model2304, out var strMess);
                if (!b || _model2304 == null)
                {
                    // Only a failed final pharmacy settlement calls I2601 with the returned
                    // message and "2102". A failed pre-settlement only shows a message.
                    if (isZhengShiJieSuan)
                    {
                        InterfaceMethod.I2601(psnNo,strMess, "2102");
                    }
                    B门诊结算.Enabled = true;
                    SkqMess.Message($@"药店{(isZhengShiJieSuan ? "" : "预")}结算失败！");
                    return;
                }
            }


            // A pre-settlement keeps its amounts for display but loses its mdtrt_id and setl_id.
            // The family-account actions require setl_id, so they refuse after a pre-settlement
            // and work only after a final one.
            if (!isZhengShiJieSuan)
            {
                _model2304.setlinfo.mdtrt_id = "";
                _model2304.setlinfo.setl_id = "";
                // Re-enabling keeps card reading and pre-settlement available, so a pre-settlement
                // can be repeated any number of times.
                B门诊结算.Enabled = true;
            }
            else
            {
                _isJs = true;
                // After a final settlement the button stays disabled, and only a successful cancel
                // re-enables it. This keeps the same prescription from being settled twice in this
                // window.
                B门诊结算.Enabled = false;
                // gjjs collects the form inputs that SaveGjJs stores together with the returned
                // settlement.
                SaveGjjsQtModel gjjs = new SaveGjjsQtModel();
                // The code is "m" for clinic and "d" for pharmacy.
                gjjs.mzd = IhisClass._isZsjs ? "m" : "d";
                gjjs.ipt_otp_no = _drCfmxbx["CF_CFH"].ToStrTrim();
                gjjs.mdtrt_cert_type = T就诊凭证.Text.Trim();
                gjjs.mdtrt_cert_no = T凭证编号.Text.Trim();
                gjjs.psn_setlway = C结算方式.Text.Split('.')[0];
                gjjs.acct_used_flag = C个人账户.Text.Split('.')[0];
                gjjs.invono = T发票号.Text.Trim();
                // dise stores the raw byz text. In clinic mode that can be the chronic-disease
                // fallback rather than the 按病种名称 entry.
                gjjs.dise = byz;
                gjjs.diag = T门诊诊断.TextBoxText.Trim();
                gjjs.main_cond_dscr = T病情描述.Text.Trim();
                gjjs.diag_type = C诊断类别.Text.Split('.')[0];
                gjjs.insuplc_admdvs = yjsm;
                gjjs.lxdh = T联系电话.Text.Trim();
                // The value returned by SaveGjJs is stored in BZ. decYbjz drives the confirmation
                // in the exit handler.
                _drCfmxbx["BZ"] =
                    GuoJiaSaveClass.SaveGjJs(gjjs, _model2304, _modelYbgrxx, issb, out var decYbjz,out _drGjjs);
                _decYbjz = decYbjz;
                // The caller's row gets the IDs from the returned setlinfo, replacing the blanks
                // set before the calls.
                _drCfmxbx["mdtrt_id"] = _model2304.setlinfo.mdtrt_id;
                _drCfmxbx["setl_id"] = _model2304.setlinfo.setl_id;
                _drCfmxbx["cf_dh"] = T联系电话.Text.Trim();
                // fph gets the invoice box text, which the user may have edited since Load.
                _drCfmxbx["fph"] = T发票号.Text.Trim();

                // _drGjJz is a shared static row. It is refilled field by field here and then
                // saved by SaverGjJz.
                var drGjJz = GuoJiaSaveClass._drGjJz;
                // Values come from three places: the gjjs form inputs, the returned setlinfo and
                // the prescription row.
                drGjJz["ipt_otp_no"] = gjjs.ipt_otp_no.ToStrTrim();
                drGjJz["mdtrt_id"] = _model2304.setlinfo.mdtrt_id.ToStrTrim();
                drGjJz["setl_id"] = _model2304.setlinfo.setl_id.ToStrTrim();
                drGjJz["psn_no"] = _model2304.setlinfo.psn_no.ToStrTrim();

                drGjJz["psn_name"] = _model2304.setlinfo.psn_name.ToStrTrim();

                drGjJz["insutype"] = _model2304.setlinfo.insutype.ToStrTrim();

                // coner_name is filled with the patient's own name from setlinfo.
                drGjJz["coner_name"] = _model2304.setlinfo.psn_name.ToStrTrim();

                drGjJz["tel"] = gjjs.lxdh.ToStrTrim();

                drGjJz["begntime"] = cfrq;

                drGjJz["mdtrt_cert_type"] = _model2304.setlinfo.mdtrt_cert_type.ToStrTrim();
                // A certificate number longer than 30 characters is saved as empty. For example, a
                // 31-character credential is stored as "".
                drGjJz["mdtrt_cert_no"] = gjjs.mdtrt_cert_no.ToStrTrim().Length > 30
                    ? ""
                    : gjjs.mdtrt_cert_no.ToStrTrim();

                drGjJz["med_type"] = _model2304.setlinfo.med_type.ToStrTrim();

                // atddr_no uses the doctor code from the lookup made before the calls, not a value
                // returned by the settlement.
                drGjJz["atddr_no"] = ysModel.ybdm;
                drGjJz["chfpdr_name"] = _drCfmxbx["cf_ys"].ToStrTrim();
                drGjJz["adm_diag_dscr"] = T门诊诊断.textBoxFront.Text.Trim();
                drGjJz["adm_dept_codg"] = ksbm;
                drGjJz["adm_dept_name"] = _drCfmxbx["cf_ks"].ToStrTrim();
                drGjJz["main_cond_dscr"] = T病情描述.Text.ToStrTrim();
                drGjJz["dise_name"] = T按病种名称.textBoxFront.Text.Trim();
                // opsp_dise_cod stores the whole untrimmed front text of the chronic-disease box,
                // which can be the "code|name" pair and not only the code.
                drGjJz["opsp_dise_cod"] = T门诊慢特病.textBoxFront.Text;
                drGjJz["birctrl_type"] = T生育日期.Checked ? C生育手术类别.Text.Split('.')[0] : "";
                drGjJz["birctrl_matn_date"] = T生育日期.Checked ? T生育日期.Text : "";
                drGjJz["endtime"] = cfrq;
                drGjJz["insuplc_admdvs"] = yjsm;
                // The three flags and diag_type are stored with their full combo text, while
                // gjjs.diag_type keeps only the code before '.'.
                drGjJz["trumFlag"] = C外伤标志.Text.ToStrTrim();
                drGjJz["relTtpFlag"] = C涉及第三方标志.Text.ToStrTrim();
                drGjJz["iptType"] = C门诊急诊结算标记.Text.ToStrTrim();
                drGjJz["psn_cert_type"] = _model2304.setlinfo.psn_cert_type.ToStrTrim();
                drGjJz["certno"] = _model2304.setlinfo.certno.ToStrTrim();
                drGjJz["gend"] = _model2304.setlinfo.gend.ToStrTrim();
                drGjJz["age"] = _model2304.setlinfo.age.ToStrTrim();
                drGjJz["emp_name"] = _modelYbgrxx.insuinfoModel.emp_name.ToStrTrim();
                drGjJz["diag_type"] = C诊断类别.Text.Trim();
                GuoJiaSaveClass.SaverGjJz(false, drGjJz);
            }
            // Runs for both kinds of settlement. After a pre-settlement the IDs in _model2304 are
            // already blank when they are shown.
            GuoJiaMzZyClass.ShowJsxx(_model2304, myC1FlexGrid2, groupBox1, T报销金额);
            // The area is shown as code, '.', name. The national print action splits this text at
            // the first '.' to get the code back.
            myTextBox1.Text = yjsm + "." + MyYbPublic.GetSyDictMcByXzqh(yjsm, false);
            SkqMess.Message($@"{(isZhengShiJieSuan ? "正式" : "预")}结算成功!");
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void B取消结算_Click(object sender, EventArgs e)
        {
            // Cancelling needs the settlement ID shown in Tsetl_id. Success clears the IDs, BZ and
            // the cached result so the prescription can be settled again.
            if (string.IsNullOrEmpty(Tsetl_id.Text.Trim()))
            {
                SkqMess.Message($@"该单还没有结算!");
                return;
            }
            if (!SkqMess.MessageOKCancel("真的要取消医保结算吗?")) return;

            // Cancel uses only the ID shown in Tsetl_id, not the IDs held in _model2304 or the
            // caller's row.
            if (InterfaceMethod.MzCancel(Tsetl_id.Text.Trim()))
            {
                // Re-enabling fires EnabledChanged. That turns cancel, print and payment off and
                // turns card reading and pre-settlement back on.
                B门诊结算.Enabled = true;
                _isJs = false;
                _decYbjz = 0;
                _drCfmxbx["BZ"] = "";
                _drCfmxbx["mdtrt_id"] = "";
                _drCfmxbx["setl_id"] = "";
                // The person number is cleared, so Mzjs refuses to settle again until the card is
                // read again.
                T人员编号.Text = "";
                GuoJiaMzZyClass.ShowJsxxclear(myC1FlexGrid2, groupBox1, T报销金额);
                myTextBox1.Text = "";
                // With _drGjjs cleared, the payment button's delegate returns null.
                _drGjjs = null;
                _model2304 = null;
                SkqMess.Message("取消结算成功!");
            }
        }

        /// <summary>
        /// 退出检测是否已结算
        /// </summary>
        private void B返回_Click(object sender, EventArgs e)
        {
            // After settlement, a zero insurance amount needs confirmation to exit and a positive
            // one closes at once. A negative amount leaves the form open.
            if (_isJs)
            {
                if (_decYbjz == 0)
                {
                    if (SkqMess.MessageOKCancel("当前报销金额为0，仍要退出吗？")) Close();
                }
                if (_decYbjz > 0) Close();
            }
            else
            {
                if(SkqMess.MessageOKCancel("当前还没有门诊结算，仍要退出吗？")) Close();
            }
        }

        private void Frm门诊前台结算_Shown(object sender, EventArgs e)
        {
            // After the form is shown, focus goes to the toolbar rather than to an input box.
            toolStrip1.Focus();
        }

        private void T疾病名称_ButtonClick(object sender, EventArgs e)
        {
            // The first two elements of the ICD lookup result are passed to CallYbzd together with
            // the current diagnosis text, and its return value replaces that text.
            var cfhHao = IcdClass.GetIcd10("");
            T门诊诊断.textBoxFront.Text = CfPublic.CallYbzd(T门诊诊断.textBoxFront.Text, cfhHao[0],cfhHao[1]);
        }

        private void T按病种名称_ButtonClick(object sender, EventArgs e)
        {
            // The disease is picked from the 门诊慢特病种 list straight into the 按病种名称 box.
            GuoJiaMzZyClass.CallBz("门诊慢特病种", T按病种名称);
        }
        private void T门诊慢特病_ButtonClick(object sender, EventArgs e)
        {
            // The card is read again to get the chronic disease. The result is not stored in
            // _modelYbgrxx.
            var ryxx = _funcQueryRyxx();
            if (ryxx == null)
            {
                return;
            }
            // The box is filled as "code|name", the form Mzjs splits on '|'. With no chronic
            // record the box is left as it was.
            if (ryxx.mbxxModel != null)
                T门诊慢特病.textBoxFront.Text =
                    $"{ryxx.mbxxModel.opsp_dise_code}|{ryxx.mbxxModel.opsp_dise_name}";
        }

        /// <summary>
        /// 国家医保打印结算单前判断
        /// </summary>
        /// <returns></returns>
        private bool IsPrt() 
        {
            // Both print actions require a settlement ID in Tsetl_id.
            var xjzqdmh = Tsetl_id.Text.Trim();
            if (string.IsNullOrEmpty(xjzqdmh))
            {
                SkqMess.Message("结算流水号为空！");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 门诊打印结算单
        /// </summary>
        private void B打印结算单_Click(object sender, EventArgs e)
        {
            // Clinic and pharmacy modes print different document types through the same routine.
            YbPrint(IhisClass._isZsjs?YwlxEnums.门诊医保结算单:YwlxEnums.药店医保结算单);
        }

        private void YbPrint(YwlxEnums lx)
        {
            if (!IsPrt()) return;
            // The card fields come from _modelYbgrxx through null-conditional access, so they are
            // null when no card was read. The IDs come from the on-screen boxes.
            var prtModel = new PrintModel
            {
                zyh = T门诊处方号.Text,
                mdtrt_cert_type = T就诊凭证.Text.Trim().Split('.')[0],
                mdtrt_cert_no = T凭证编号.Text.Trim(),
                card_sn = _modelYbgrxx?.cardecinfo?.card_sn,

                psn_cert_type = _modelYbgrxx?.cardecinfo?.psn_cert_type,
                certno = _modelYbgrxx?.cardecinfo?.certno,
                psn_name = _modelYbgrxx?.cardecinfo?.psn_name,

                setl_id = Tsetl_id.Text.Trim(),
                begndate = "",
                enddate = "",
                mdtrt_id = Tmdtrt_id.Text.Trim(),
                psn_no = T人员编号.Text.Trim(),
                med_type = C医疗类别.Text.Split('.')[0],
                insuplc_admdvs = _modelYbgrxx?.insuinfoModel.insuplc_admdvs
            };


            // The document type and the model are handed to the registered print callback.
            InterfaceMethod._runPrint(lx, prtModel);
        }
        /// <summary>
        /// 打印HIS处方笺
        /// </summary>
        private void B打印结算单HIS_Click(object sender, EventArgs e)
        {
            if (!IsPrt()) return;

            DataTable dtCfmx = null;
            DataTable dtCfq = null;
            // PrintHs receives the prescription row and returns the print data in reFucai, along
            // with the two tables.
            var reFucai = _rcyf.PrintHs(_drCfmxbx, out dtCfmx, out dtCfq);
            // PrintHs fills dtCfmx through the ref parameter, so it is non-null by the time it is
            // copied here.
            ZnGeneral.PrintQx("prt_Cf_cfqxqthj", reFucai, dtCfmx.Copy(), "query_qt_cfqx", "FrmTool4");
        }

        /// <summary>
        /// The settle button's state drives the rest. Enabled means not yet settled, so reading,
        /// pre-settlement and editing are allowed. Disabled means settled or in progress, so
        /// cancel, print and payment are allowed.
        /// </summary>
        private void B门诊结算_EnabledChanged(object sender, EventArgs e)
        {
            // Payment follows !b as well, so it is available only while the settle button is
            // disabled.
            bool b = B门诊结算.Enabled;
            B人员刷卡.Enabled = b;
            B预结算.Enabled = b;
            groupBox3.Enabled = b;
            B取消结算.Enabled = !b;
            B打印结算单省.Enabled = !b;
            B打印结算单HIS.Enabled = !b;
            B一码付.Enabled = !b;
        }

        /// <summary>
        /// 打印结算单(医保版)
        /// </summary>
        private void B打印结算单_国家_Click(object sender, EventArgs e)
        {
            // The area code is taken back out of myTextBox1 by splitting at '.', so this action
            // depends on the text set after settlement.
            YbFyJsOrDzClass.PrtGjybJsd(MzZyEnums.门诊, true, T人员编号.Text, Tmdtrt_id.Text, Tsetl_id.Text,
                myTextBox1.Text.Split('.')[0], T门诊处方号.Text, out _, out _);
        }

        /// <summary>
        /// 商保门诊结算
        /// </summary>
        private void B商保门诊结算_Click(object sender, EventArgs e)
        {
            // The commercial final settlement runs only when the entered text equals a fixed
            // value. A cancelled prompt or any other text does nothing.
            string pass = "";
            if (ZnGeneral.FrmValue_1("请输入测试密码:", "str", ref pass))
            {
                if (pass == "<TEST_PASSWORD>")
                {
                    Mzjs(true, true);
                }
            }
        }
        /// <summary>
        /// 打印结算单(商保)
        /// </summary>
        private void B商保打印结算单_Click(object sender, EventArgs e)
        {
            // Commercial printing uses separate document types for clinic and pharmacy, through
            // the same print routine.
            YbPrint(IhisClass._isZsjs?YwlxEnums.门诊商保结算:YwlxEnums.药店商保结算);
        }


        /// <summary>
        /// 商保预结算
        /// </summary>
        private void B商保预结算_Click(object sender, EventArgs e)
        {
            Mzjs(false, true);
        }

        /// <summary>
        /// 事前事中审核
        /// </summary>
        /// <returns></returns>
        private bool ZhiShen()
        {
            // The trimmed diagnosis is written into cf_cbzd before the audit call, and it stays
            // there whatever the audit returns.
            if (string.IsNullOrWhiteSpace(_modelYbgrxx?.baseinfo?.psn_no))
            {
                SkqMess.Message($@"请刷卡后继续!");
                return false;
            }
            var mzzd = T门诊诊断.textBoxFront.Text.Trim();
            if (string.IsNullOrWhiteSpace(mzzd))
            {
                SkqMess.Message("门诊诊断不能为空!");
                return false;
            }
            _drCfmxbx["cf_cbzd"] = mzzd;
            // The audit receives the prescription row, the fee table, and the medical and
            // insurance type codes taken before the first '.'.
            return GuoJiaZhiShen.Mz(_drCfmxbx,
                 _dtCfq, 
                 C医疗类别.Text.Split('.')[0], 
                 C险种类型.Text.Split('.')[0],
                 _modelYbgrxx);
        }

        /// <summary>
        /// 事前事中审核
        /// </summary>
        private void B事前事中审核_Click(object sender, EventArgs e)
        {
            // The audit reports its own findings. This handler only adds a message when the audit
            // passes.
            if (ZhiShen())
            {
                SkqMess.Message("事前事中审核无违规信息");
            }
        }

        /// <summary>
        /// 账户共济备案查询
        /// </summary>
        private void B账户共济备案查询_Click(object sender, EventArgs e)
        {
            // A fresh card read is used for the query. The card data already held by the form is
            // not used.
            var ryxx = _funcQueryRyxx();
            if (string.IsNullOrEmpty(ryxx?.baseinfo?.psn_no))
            {
                return;
            }

            // Only the person number and the insured area are sent to the filing query.
            var inputData = new
            {
                psnNo = ryxx.baseinfo.psn_no,
                poolareaNo = ryxx.insuinfoModel.insuplc_admdvs,
            };


            // Interface 7038 returns one filing record. It is shown as a one-row table with the
            // captions below.
            if (InterfaceMethod.Irun("7038", new { data = inputData }, out object outputData))
            {
                // The raw response is converted to ZhgjCxModel. A missing data block or an empty
                // trtDclaDetlSn is treated as no filing found.
                var cxModel = AlmenixPublic.ObjectToModel<ZhgjCxModel>(true, outputData);
                if (!string.IsNullOrWhiteSpace(cxModel.data?.trtDclaDetlSn))
                {
                    List<ZhgjCxDataModel> list = new List<ZhgjCxDataModel>() { cxModel.data };
                    // Maps each property of the filing record to the caption used as its column
                    // header.
                    Dictionary<string, string> dt123 = new Dictionary<string, string>
                    {
                        { "trtDclaDetlSn", "待遇申报明细流水号" },
                        { "dclaSouc", "申报来源" },
                        { "autherNo", "授权人编号" },
                        { "autherInsuRltsId", "授权人参保关系ID" },
                        { "autherCertType", "授权人证件类型" },
                        { "autherCertno", "授权人证件号码" },
                        { "autherName", "授权人姓名" },
                        { "autherTel", "授权人联系电话" },
                        { "autherEmpNo", "授权人单位编号" },
                        { "autherEmpName", "授权人单位名称" },
                        { "autherInsuAdmdvs", "授权人参保机构医保区划" },
                        { "userNo", "使用人编号" },
                        { "userInsuRltsId", "使用人参保关系ID" },
                        { "userCertType", "使用人证件类型" },
                        { "userCertno", "使用人证件号码" },
                        { "acctUserName", "使用人姓名" },
                        { "userTel", "使用人联系电话" },
                        { "userEmpNo", "使用人单位编号" },
                        { "userEmpName", "使用人单位名称" },
                        { "userInsuAdmdvs", "使用人参保机构医保区划" },
                        { "appyRea", "申请理由" },
                        { "begndate", "开始日期" },
                        { "enddate", "结束日期" },
                        { "valiFlag", "有效标志" },
                        { "memo", "备注" },
                        { "rid", "数据唯一记录号" },
                        { "updtTime", "数据更新时间" },
                        { "crterId", "创建人ID" },
                        { "crterName", "创建人姓名" },
                        { "crteTime", "数据创建时间" },
                        { "crteOptinsNo", "创建机构编号" },
                        { "opterId", "经办人ID" },
                        { "opterName", "经办人姓名" },
                        { "optTime", "经办时间" },
                        { "optinsNo", "经办机构编号" },
                        { "poolareaNo", "统筹区编号" },
                        { "relationType", "人员关系类型" },
                    };
                    // Builds a one-row table from the record, with the captions above as column
                    // names.
                    var dtc = list.ToSkqDataTable<ZhgjCxDataModel>(dt123);
                    // The dialog is disposed as soon as it closes.
                    FrmShowModel frm = new FrmShowModel("账户共济备案信息", dtc, false);
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else
                {
                    SkqMess.Message($@"获取账户共济备案失败!");
                }
            }
        }

        /// <summary>
        /// 账户共济结算
        /// </summary>
        private void B账户共济结算_Click(object sender, EventArgs e)
        {
            // Interface 7039 is used for settlement and 7040 for pre-settlement, and both share
            // one builder.
            B账户共济结算_预结算_Click("7039");
        }

        /// <summary>
        /// 账户共济预结算
        /// </summary>
        private void B账户共济预结算_Click(object sender, EventArgs e)
        {
            B账户共济结算_预结算_Click("7040");
        }

        /// <summary>
        /// Both family-account calls share this payload, and only the interface number differs.
        /// </summary>
        private void B账户共济结算_预结算_Click(string infno)
        {
            // Family-account calls need a final settlement in this window.
            if (string.IsNullOrWhiteSpace(_model2304?.setlinfo?.setl_id))
            {
                SkqMess.Message("请结算后继续!");
                return;
            }
            // The card is read again. Personal data comes from this fresh read, while the
            // settlement amounts and IDs come from the stored result.
            var ryxx = _funcQueryRyxx();
            if (string.IsNullOrEmpty(ryxx?.baseinfo?.psn_no))
            {
                return;
            }

            var setlinfo = _model2304.setlinfo;
            // Person fields come from the fresh read, while the amounts and IDs come from
            // setlinfo. The fields ending in 1 repeat setlinfo values next to their fresh-read
            // counterparts.
            var inputData = new
            {
                psnNo = ryxx.baseinfo.psn_no,
                mdtrtCertType = "02",
                certno = ryxx.baseinfo.certno,
                psnName = ryxx.baseinfo.psn_name,
                insuAdmdvs = ryxx.insuinfoModel.insuplc_admdvs,
                psnCashPay = setlinfo.psn_cash_pay,
                exchangeType = C结算方式.Text.Split('.')[0],
                empNo = "<EMP_NO>",
                logInUser = "1",
                tCustId = ryxx.insuinfoModel.insutype.Split('.')[0],
                payConverBurden = "1",
                splitStlBank = "",
                transactionId = "",
                openId = "",
                openAppid = "",
                wxTransactionId = "",
                wxOutTradeNo = "",
                payOrdId = "",
                mdtrtId = setlinfo.mdtrt_id,
                setlId = setlinfo.setl_id,

                certno1 = setlinfo.certno,
                medType = setlinfo.med_type.Split('.')[0],
                medFeeSumAmt = setlinfo.medfee_sumamt,
                fundPaySumAmt = setlinfo.fund_pay_sumamt,
                acctPay = setlinfo.acct_pay,
                psnCashPay1 = setlinfo.psn_cash_pay,
                psnNo1 = setlinfo.psn_no,
                poolareaNo = _modelYbgrxx.insuinfoModel.insuplc_admdvs,
                psnName1 = setlinfo.psn_name,
                memo = "",
                expContent = ""
            };
            if (InterfaceMethod.Irun(infno, new { data = inputData }, out object outputData))
            {
                // The response is converted to ZhgjJsModel. An empty setl_id shows nothing at all.
                var dtye = AlmenixPublic.ObjectToModel<ZhgjJsModel>(true, outputData);
                // Only the returned setl_id is shown, and nothing is written back to the
                // prescription or the saved record.
                if (!string.IsNullOrWhiteSpace(dtye?.setlinfo?.setl_id))
                {
                    SkqMess.Message(dtye.setlinfo.setl_id);
                }
            }
        }

        private void B账户共济取消结算_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handed to the payment button in the constructor. It returns the saved settlement row, or
        /// null before a final settlement and after a cancel.
        /// </summary>
        private DataRow GetDrGjjs()
        {
            return _drGjjs;
        }

        private void B药品追溯码_Click(object sender, EventArgs e)
        {
            // Current is not a row view when no fee row is selected, and the handler stops with a
            // message.
            if (!(_bsCfq.Current is DataRowView view))
            {
                SkqMess.Message("请选择记录后继续!");
                return;
            }

            var dr = view.Row;

            // Traceability codes are edited for the selected row, with the caller's fee table
            // passed by reference. Totals and counts are not recomputed here.
            YkQueryClass.UpMzQtjsYpzsm(ref dr, _drCfmxbx, ref _dtCfqSave);
        }


        private void B收费项目设置_Click(object sender, EventArgs e)
        {
            // The item-type settings dialog is modal and is disposed once it closes.
            FrmZcycfYpSel sel = new FrmZcycfYpSel();
            sel.ShowDialog();
            sel.Dispose();
            ZnCommon.ClassSySet.SySetClass._dtSySet = null;
            // Totals and traceability counts are recomputed after the dialog, so the counts sent
            // at settlement match the current item settings.
            Ipublic.Iclass.IpublicClass.SumMzhj(ref _dtCfq, TcfqHj, ref _ypZsmSl, ref _hcZsmSl); //计算金额和机算追溯码数量
        }

        private void B项目审批设置_Click(object sender, EventArgs e)
        {
            // The approval settings dialog is modal and is disposed before approval is applied
            // again.
            Frm医院自动审批项目设置 frm = new Frm医院自动审批项目设置();
            frm.ShowDialog();
            frm.Dispose();
            // Approval is re-applied to _dtCfq after the approval settings dialog closes.
            GuoJiaMzZyClass.YyxmSp(ref _dtCfq);  //医院项目审批

        }
        /// <summary>
        /// 人工录入追溯码总数量
        /// </summary>
        private void B修改追溯码数量_Click(object sender, EventArgs e)
        {
            if (!(_bsCfq.Current is DataRowView view))
            {
                SkqMess.Message("请选择记录后继续!");
                return;
            }

            // The prompt starts with the row's current count.
            string strZsmsl = view["ZSMSL"].ToStrTrim();
            if (ZnGeneral.FrmValue_1("请录入追溯码数量：", "num", ref strZsmsl))
            {
                // The entered value is stored as an integer. Only the traceability counts are
                // recomputed here, not the money totals.
                view["ZSMSL"] = strZsmsl.ToInt();
                // EndEdit commits the change to the row before the counts are read again from
                // _dtCfq.
                _bsCfq.EndEdit();
                Ipublic.Iclass.IpublicClass.GetZhuiSuMaSl(_dtCfq, TcfqHj, out _ypZsmSl, out _hcZsmSl); //人工录入追溯码总数量
                // The grid is redrawn so the new count shows in the row.
                MyC1GridClass.C1GridRefresh(myC1FlexGrid1);
            }
        }

        private void myC1FlexGrid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on a fee row opens traceability code entry for that row.
            B药品追溯码_Click(sender,e);
        }

        /// <summary>
        /// Designer container. Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control. Cancel, province print, HIS print and payment start
        /// disabled here, which matches the unsettled state that Load applies through
        /// EnabledChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm门诊前台结算));
            this.panelEx1 = new MyPanel();
            this.splitContainer2 = new SplitContainer();
            this.splitContainer1 = new SplitContainer();
            this.groupBox3 = new GroupBox();
            this.lable111 = new Label();
            this.label21 = new Label();
            this.label12 = new Label();
            this.T科室名称 = new MyTextBox();
            this.T联系电话 = new MyTextBox();
            this.label33 = new Label();
            this.label7 = new Label();
            this.label23 = new Label();
            this.label3 = new Label();
            this.label5 = new Label();
            this.label1 = new Label();
            this.label6 = new Label();
            this.C个人账户 = new ComboBox();
            this.T按病种名称 = new MyTextBoxButton();
            this.T姓名 = new MyTextBox();
            this.T门诊处方号 = new MyTextBox();
            this.T就诊凭证 = new TextBox();
            this.C险种类型 = new MyComboBox();
            this.C医疗类别 = new ComboBox();
            this.T凭证编号 = new TextBox();
            this.T人员编号 = new TextBox();
            this.panel2 = new Panel();
            this.C门诊急诊结算标记 = new MyComboBox();
            this.label34 = new Label();
            this.C涉及第三方标志 = new MyComboBox();
            this.C外伤标志 = new MyComboBox();
            this.T病情描述 = new TextBox();
            this.label25 = new Label();
            this.T门诊诊断 = new MyTextBoxButton();
            this.label8 = new Label();
            this.label2 = new Label();
            this.C诊断类别 = new MyComboBox();
            this.C结算方式 = new ComboBox();
            this.T发票号 = new MyTextBox();
            this.T生育日期 = new MyDateTimePicker();
            this.C生育手术类别 = new ComboBox();
            this.T门诊慢特病 = new MyTextBoxButton();
            this.label9 = new Label();
            this.label24 = new Label();
            this.label22 = new Label();
            this.labelX32 = new Label();
            this.label4 = new Label();
            this.label30 = new Label();
            this.label28 = new Label();
            this.groupBox1 = new GroupBox();
            this.Thifdm_pay = new MyTextBox();
            this.TmedIns_wallet_balance = new MyTextBox();
            this.label16 = new Label();
            this.TmedIns_wallet_pay = new MyTextBox();
            this.label41 = new Label();
            this.myTextBox1 = new MyTextBox();
            this.label15 = new Label();
            this.Tcommercial_renflag = new MyTextBox();
            this.label40 = new Label();
            this.Tcommercial_reimamt = new MyTextBox();
            this.label39 = new Label();
            this.myC1FlexGrid2 = new MyC1FlexGrid();
            this.T报销金额 = new MyTextBox();
            this.Thifob_pay = new MyTextBox();
            this.Tbalc = new MyTextBox();
            this.Tfund_pay_sumamt = new MyTextBox();
            this.Tpreselfpay_amt = new MyTextBox();
            this.Tpool_prop_selfpay = new MyTextBox();
            this.Tmdtrt_id = new MyTextBox();
            this.Tsetl_id = new MyTextBox();
            this.Thosp_part_amt = new MyTextBox();
            this.Thifmi_pay = new MyTextBox();
            this.Tpsn_cash_pay = new MyTextBox();
            this.Tacct_mulaid_pay = new MyTextBox();
            this.Tacct_pay = new MyTextBox();
            this.Tpsn_part_amt = new MyTextBox();
            this.Toth_pay = new MyTextBox();
            this.Thifes_pay = new MyTextBox();
            this.Tcvlserv_pay = new MyTextBox();
            this.Tinscp_scp_amt = new MyTextBox();
            this.Toverlmt_selfpay = new MyTextBox();
            this.Thifp_pay = new MyTextBox();
            this.Tmaf_pay = new MyTextBox();
            this.Tact_pay_dedc = new MyTextBox();
            this.Tfulamt_ownpay_amt = new MyTextBox();
            this.Tmedfee_sumamt = new MyTextBox();
            this.label17 = new Label();
            this.label19 = new Label();
            this.label20 = new Label();
            this.label32 = new Label();
            this.label29 = new Label();
            this.label36 = new Label();
            this.label35 = new Label();
            this.label37 = new Label();
            this.label38 = new Label();
            this.label42 = new Label();
            this.label31 = new Label();
            this.label13 = new Label();
            this.label27 = new Label();
            this.label18 = new Label();
            this.label14 = new Label();
            this.label26 = new Label();
            this.label48 = new Label();
            this.label43 = new Label();
            this.label44 = new Label();
            this.label45 = new Label();
            this.label46 = new Label();
            this.label47 = new Label();
            this.label11 = new Label();
            this.label49 = new Label();
            this.label10 = new Label();
            this.groupBox2 = new GroupBox();
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.toolStrip2 = new ToolStrip();
            this.B药品追溯码 = new ToolStripButton();
            this.B收费项目设置 = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.B修改追溯码数量 = new ToolStripButton();
            this.TcfqHj = new ToolStripLabel();
            this.toolStrip1 = new ToolStrip();
            this.B人员刷卡 = new ToolStripButton();
            this.B门诊结算 = new ToolStripButton();
            this.B预结算 = new ToolStripButton();
            this.B账户共济 = new ToolStripDropDownButton();
            this.B账户共济结算 = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.B账户共济预结算 = new ToolStripMenuItem();
            this.B账户共济取消结算 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.B账户共济备案查询 = new ToolStripMenuItem();
            this.B一码付 = new ToolStripSplitButton();
            this.B打印结算单省 = new ToolStripButton();
            this.B打印结算单HIS = new ToolStripSplitButton();
            this.B打印医保结算 = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.B取消结算 = new ToolStripButton();
            this.B事前事中审核 = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.B商保 = new ToolStripDropDownButton();
            this.B商保门诊结算 = new ToolStripMenuItem();
            this.B商保打印结算单 = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.B商保取消结算 = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.B商保预结算 = new ToolStripMenuItem();
            this.B返回 = new ToolStripButton();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.splitContainer2).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.myC1FlexGrid2).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.myC1FlexGrid1).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.BackColor = Color.FromArgb(223, 237, 255);
            this.panelEx1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panelEx1.Controls.Add(this.splitContainer2);
            this.panelEx1.Controls.Add(this.toolStrip1);
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Padding = new Padding(5);
            this.panelEx1.Size = new Size(1094, 621);
            this.panelEx1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.FixedPanel = FixedPanel.Panel1;
            this.splitContainer2.Location = new Point(5, 36);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer1);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer2.Size = new Size(1084, 580);
            this.splitContainer2.SplitterDistance = 335;
            this.splitContainer2.TabIndex = 6;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = Color.Transparent;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new Size(1084, 335);
            this.splitContainer1.SplitterDistance = 480;
            this.splitContainer1.TabIndex = 5;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = Color.Transparent;
            this.groupBox3.Controls.Add(this.lable111);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.T科室名称);
            this.groupBox3.Controls.Add(this.T联系电话);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.C个人账户);
            this.groupBox3.Controls.Add(this.T按病种名称);
            this.groupBox3.Controls.Add(this.T姓名);
            this.groupBox3.Controls.Add(this.T门诊处方号);
            this.groupBox3.Controls.Add(this.T就诊凭证);
            this.groupBox3.Controls.Add(this.C险种类型);
            this.groupBox3.Controls.Add(this.C医疗类别);
            this.groupBox3.Controls.Add(this.T凭证编号);
            this.groupBox3.Controls.Add(this.T人员编号);
            this.groupBox3.Controls.Add(this.panel2);
            this.groupBox3.Dock = DockStyle.Fill;
            this.groupBox3.Location = new Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(480, 335);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "患者信息";
            // 
            // lable111
            // 
            this.lable111.AccessibleRole = AccessibleRole.None;
            this.lable111.AutoSize = true;
            this.lable111.Location = new Point(244, 75);
            this.lable111.Name = "lable111";
            this.lable111.Size = new Size(56, 17);
            this.lable111.TabIndex = 1262;
            this.lable111.Text = "联系电话";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = Color.Transparent;
            this.label21.Location = new Point(244, 103);
            this.label21.Name = "label21";
            this.label21.Size = new Size(56, 17);
            this.label21.TabIndex = 1349;
            this.label21.Text = "医疗类别";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(11, 75);
            this.label12.Name = "label12";
            this.label12.Size = new Size(56, 17);
            this.label12.TabIndex = 4;
            this.label12.Text = "科室医生";
            // 
            // T科室名称
            // 
            this.T科室名称.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T科室名称.Location = new Point(70, 72);
            this.T科室名称.Name = "T科室名称";
            this.T科室名称.ReadOnly = true;
            this.T科室名称.Size = new Size(165, 23);
            this.T科室名称.TabIndex = 6;
            this.T科室名称.TextAlign = HorizontalAlignment.Center;
            // 
            // T联系电话
            // 
            this.T联系电话.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T联系电话.Location = new Point(303, 72);
            this.T联系电话.Name = "T联系电话";
            this.T联系电话.Size = new Size(165, 23);
            this.T联系电话.TabIndex = 7;
            this.T联系电话.TextAlign = HorizontalAlignment.Center;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = Color.Transparent;
            this.label33.Location = new Point(11, 48);
            this.label33.Name = "label33";
            this.label33.Size = new Size(56, 17);
            this.label33.TabIndex = 1282;
            this.label33.Text = "人员编号";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Location = new Point(11, 132);
            this.label7.Name = "label7";
            this.label7.Size = new Size(56, 17);
            this.label7.TabIndex = 1361;
            this.label7.Text = "个人账户";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = Color.Transparent;
            this.label23.Location = new Point(244, 132);
            this.label23.Name = "label23";
            this.label23.Size = new Size(56, 17);
            this.label23.TabIndex = 1352;
            this.label23.Text = "病种名称";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(244, 21);
            this.label3.Name = "label3";
            this.label3.Size = new Size(56, 17);
            this.label3.TabIndex = 1313;
            this.label3.Text = "单据编号";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new Point(244, 48);
            this.label5.Name = "label5";
            this.label5.Size = new Size(56, 17);
            this.label5.TabIndex = 1343;
            this.label5.Text = "就诊凭证";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(11, 103);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 17);
            this.label1.TabIndex = 1228;
            this.label1.Text = "险种类型";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(11, 21);
            this.label6.Name = "label6";
            this.label6.Size = new Size(56, 17);
            this.label6.TabIndex = 1291;
            this.label6.Text = "患者信息";
            // 
            // C个人账户
            // 
            this.C个人账户.DropDownStyle = ComboBoxStyle.DropDownList;
            this.C个人账户.FormattingEnabled = true;
            this.C个人账户.Items.AddRange(new object[] { "0.不使用", "1.使用" });
            this.C个人账户.Location = new Point(70, 128);
            this.C个人账户.Name = "C个人账户";
            this.C个人账户.Size = new Size(165, 25);
            this.C个人账户.TabIndex = 10;
            // 
            // T按病种名称
            // 
            this.T按病种名称.BackColor = Color.Transparent;
            this.T按病种名称.ButtonText = "";
            this.T按病种名称.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T按病种名称.Location = new Point(303, 129);
            this.T按病种名称.Name = "T按病种名称";
            this.T按病种名称.Size = new Size(165, 23);
            this.T按病种名称.TabIndex = 11;
            this.T按病种名称.TextBoxBackColor = Color.White;
            this.T按病种名称.TextBoxReadOnly = false;
            this.T按病种名称.TextBoxText = "";
            this.T按病种名称.TextBoxToolTipText = "";
            this.T按病种名称.ButtonClick += new MyTextBoxButton.ButtonClickEventHandler(this.T按病种名称_ButtonClick);
            // 
            // T姓名
            // 
            this.T姓名.AccessibleRole = AccessibleRole.None;
            this.T姓名.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T姓名.Location = new Point(70, 18);
            this.T姓名.Name = "T姓名";
            this.T姓名.ReadOnly = true;
            this.T姓名.Size = new Size(165, 23);
            this.T姓名.TabIndex = 0;
            this.T姓名.TextAlign = HorizontalAlignment.Center;
            // 
            // T门诊处方号
            // 
            this.T门诊处方号.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T门诊处方号.Location = new Point(303, 18);
            this.T门诊处方号.Name = "T门诊处方号";
            this.T门诊处方号.ReadOnly = true;
            this.T门诊处方号.Size = new Size(165, 23);
            this.T门诊处方号.TabIndex = 2;
            this.T门诊处方号.TextAlign = HorizontalAlignment.Center;
            // 
            // T就诊凭证
            // 
            this.T就诊凭证.Location = new Point(303, 45);
            this.T就诊凭证.Name = "T就诊凭证";
            this.T就诊凭证.ReadOnly = true;
            this.T就诊凭证.Size = new Size(40, 23);
            this.T就诊凭证.TabIndex = 4;
            // 
            // C险种类型
            // 
            this.C险种类型.DropDownHeight = 300;
            this.C险种类型.DropDownStyle = ComboBoxStyle.DropDownList;
            this.C险种类型.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.C险种类型.FormattingEnabled = true;
            this.C险种类型.IntegralHeight = false;
            this.C险种类型.Location = new Point(70, 99);
            this.C险种类型.Name = "C险种类型";
            this.C险种类型.Size = new Size(165, 25);
            this.C险种类型.TabIndex = 8;
            // 
            // C医疗类别
            // 
            this.C医疗类别.DropDownStyle = ComboBoxStyle.DropDownList;
            this.C医疗类别.FormattingEnabled = true;
            this.C医疗类别.Location = new Point(303, 99);
            this.C医疗类别.Name = "C医疗类别";
            this.C医疗类别.Size = new Size(165, 25);
            this.C医疗类别.TabIndex = 9;
            // 
            // T凭证编号
            // 
            this.T凭证编号.Location = new Point(348, 45);
            this.T凭证编号.Name = "T凭证编号";
            this.T凭证编号.ReadOnly = true;
            this.T凭证编号.Size = new Size(120, 23);
            this.T凭证编号.TabIndex = 5;
            // 
            // T人员编号
            // 
            this.T人员编号.Location = new Point(70, 45);
            this.T人员编号.Name = "T人员编号";
            this.T人员编号.ReadOnly = true;
            this.T人员编号.Size = new Size(165, 23);
            this.T人员编号.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.C门诊急诊结算标记);
            this.panel2.Controls.Add(this.label34);
            this.panel2.Controls.Add(this.C涉及第三方标志);
            this.panel2.Controls.Add(this.C外伤标志);
            this.panel2.Controls.Add(this.T病情描述);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.T门诊诊断);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.C诊断类别);
            this.panel2.Controls.Add(this.C结算方式);
            this.panel2.Controls.Add(this.T发票号);
            this.panel2.Controls.Add(this.T生育日期);
            this.panel2.Controls.Add(this.C生育手术类别);
            this.panel2.Controls.Add(this.T门诊慢特病);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.labelX32);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label30);
            this.panel2.Controls.Add(this.label28);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(3, 157);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(474, 175);
            this.panel2.TabIndex = 7;
            // 
            // C门诊急诊结算标记
            // 
            this.C门诊急诊结算标记.DropDownHeight = 300;
            this.C门诊急诊结算标记.DropDownStyle = ComboBoxStyle.DropDownList;
            this.C门诊急诊结算标记.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.C门诊急诊结算标记.FormattingEnabled = true;
            this.C门诊急诊结算标记.IntegralHeight = false;
            this.C门诊急诊结算标记.Location = new Point(300, 145);
            this.C门诊急诊结算标记.Name = "C门诊急诊结算标记";
            this.C门诊急诊结算标记.Size = new Size(165, 25);
            this.C门诊急诊结算标记.TabIndex = 1368;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = Color.Transparent;
            this.label34.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label34.Location = new Point(241, 149);
            this.label34.Name = "label34";
            this.label34.Size = new Size(52, 17);
            this.label34.TabIndex = 1369;
            this.label34.Text = "急(转)诊";
            // 
            // C涉及第三方标志
            // 
            this.C涉及第三方标志.DropDownHeight = 300;
            this.C涉及第三方标志.DropDownStyle = ComboBoxStyle.DropDownList;
            this.C涉及第三方标志.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.C涉及第三方标志.FormattingEnabled = true;
            this.C涉及第三方标志.IntegralHeight = false;
            this.C涉及第三方标志.Location = new Point(172, 145);
            this.C涉及第三方标志.Name = "C涉及第三方标志";
            this.C涉及第三方标志.Size = new Size(60, 25);
            this.C涉及第三方标志.TabIndex = 1366;
            // 
            // C外伤标志
            // 
            this.C外伤标志.DropDownHeight = 300;
            this.C外伤标志.DropDownStyle = ComboBoxStyle.DropDownList;
            this.C外伤标志.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.C外伤标志.FormattingEnabled = true;
            this.C外伤标志.IntegralHeight = false;
            this.C外伤标志.Location = new Point(67, 145);
            this.C外伤标志.Name = "C外伤标志";
            this.C外伤标志.Size = new Size(60, 25);
            this.C外伤标志.TabIndex = 1364;
            // 
            // T病情描述
            // 
            this.T病情描述.Location = new Point(67, 61);
            this.T病情描述.Name = "T病情描述";
            this.T病情描述.Size = new Size(398, 23);
            this.T病情描述.TabIndex = 3;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = Color.Transparent;
            this.label25.Location = new Point(241, 120);
            this.label25.Name = "label25";
            this.label25.Size = new Size(56, 17);
            this.label25.TabIndex = 1358;
            this.label25.Text = "手术类别";
            // 
            // T门诊诊断
            // 
            this.T门诊诊断.BackColor = Color.Transparent;
            this.T门诊诊断.ButtonText = "";
            this.T门诊诊断.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T门诊诊断.Location = new Point(67, 33);
            this.T门诊诊断.Name = "T门诊诊断";
            this.T门诊诊断.Size = new Size(398, 23);
            this.T门诊诊断.TabIndex = 2;
            this.T门诊诊断.TextBoxBackColor = Color.White;
            this.T门诊诊断.TextBoxReadOnly = false;
            this.T门诊诊断.TextBoxText = "";
            this.T门诊诊断.TextBoxToolTipText = "";
            this.T门诊诊断.ButtonClick += new MyTextBoxButton.ButtonClickEventHandler(this.T疾病名称_ButtonClick);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Location = new Point(241, 92);
            this.label8.Name = "label8";
            this.label8.Size = new Size(52, 17);
            this.label8.TabIndex = 1363;
            this.label8.Text = "发 票 号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(241, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(56, 17);
            this.label2.TabIndex = 137;
            this.label2.Text = "结算方式";
            // 
            // C诊断类别
            // 
            this.C诊断类别.DropDownHeight = 300;
            this.C诊断类别.DropDownStyle = ComboBoxStyle.DropDownList;
            this.C诊断类别.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.C诊断类别.FormattingEnabled = true;
            this.C诊断类别.IntegralHeight = false;
            this.C诊断类别.Location = new Point(67, 3);
            this.C诊断类别.Name = "C诊断类别";
            this.C诊断类别.Size = new Size(165, 25);
            this.C诊断类别.TabIndex = 0;
            // 
            // C结算方式
            // 
            this.C结算方式.DropDownStyle = ComboBoxStyle.DropDownList;
            this.C结算方式.FormattingEnabled = true;
            this.C结算方式.Location = new Point(300, 3);
            this.C结算方式.Name = "C结算方式";
            this.C结算方式.Size = new Size(165, 25);
            this.C结算方式.TabIndex = 1;
            // 
            // T发票号
            // 
            this.T发票号.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T发票号.Location = new Point(300, 89);
            this.T发票号.Name = "T发票号";
            this.T发票号.Size = new Size(165, 23);
            this.T发票号.TabIndex = 5;
            // 
            // T生育日期
            // 
            this.T生育日期.CalendarFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T生育日期.Checked = false;
            this.T生育日期.CustomFormat = "yyyy-MM-dd";
            this.T生育日期.Format = DateTimePickerFormat.Custom;
            this.T生育日期.Location = new Point(97, 117);
            this.T生育日期.Name = "T生育日期";
            this.T生育日期.ShowCheckBox = true;
            this.T生育日期.ShowUpDown = true;
            this.T生育日期.Size = new Size(135, 23);
            this.T生育日期.TabIndex = 6;
            // 
            // C生育手术类别
            // 
            this.C生育手术类别.FormattingEnabled = true;
            this.C生育手术类别.Location = new Point(300, 116);
            this.C生育手术类别.Name = "C生育手术类别";
            this.C生育手术类别.Size = new Size(165, 25);
            this.C生育手术类别.TabIndex = 7;
            // 
            // T门诊慢特病
            // 
            this.T门诊慢特病.BackColor = Color.Transparent;
            this.T门诊慢特病.ButtonText = "";
            this.T门诊慢特病.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T门诊慢特病.Location = new Point(67, 89);
            this.T门诊慢特病.Name = "T门诊慢特病";
            this.T门诊慢特病.Size = new Size(165, 23);
            this.T门诊慢特病.TabIndex = 4;
            this.T门诊慢特病.TextBoxBackColor = Color.White;
            this.T门诊慢特病.TextBoxReadOnly = false;
            this.T门诊慢特病.TextBoxText = "";
            this.T门诊慢特病.TextBoxToolTipText = "";
            this.T门诊慢特病.ButtonClick += new MyTextBoxButton.ButtonClickEventHandler(this.T门诊慢特病_ButtonClick);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new Point(8, 149);
            this.label9.Name = "label9";
            this.label9.Size = new Size(56, 17);
            this.label9.TabIndex = 1365;
            this.label9.Text = "外伤标志";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = Color.Transparent;
            this.label24.Location = new Point(8, 92);
            this.label24.Name = "label24";
            this.label24.Size = new Size(52, 17);
            this.label24.TabIndex = 1354;
            this.label24.Text = "慢 特 病";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = Color.Transparent;
            this.label22.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new Point(8, 64);
            this.label22.Name = "label22";
            this.label22.Size = new Size(56, 17);
            this.label22.TabIndex = 1350;
            this.label22.Text = "病情描述";
            // 
            // labelX32
            // 
            this.labelX32.AutoSize = true;
            this.labelX32.BackColor = Color.Transparent;
            this.labelX32.Location = new Point(8, 36);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new Size(56, 17);
            this.labelX32.TabIndex = 1331;
            this.labelX32.Text = "门诊诊断";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(8, 7);
            this.label4.Name = "label4";
            this.label4.Size = new Size(56, 17);
            this.label4.TabIndex = 1343;
            this.label4.Text = "诊断类别";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = Color.Transparent;
            this.label30.Location = new Point(8, 120);
            this.label30.Name = "label30";
            this.label30.Size = new Size(88, 17);
            this.label30.TabIndex = 1359;
            this.label30.Text = "生育(手术)日期";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = Color.Transparent;
            this.label28.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new Point(129, 149);
            this.label28.Name = "label28";
            this.label28.Size = new Size(44, 17);
            this.label28.TabIndex = 1367;
            this.label28.Text = "涉三方";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.Thifdm_pay);
            this.groupBox1.Controls.Add(this.TmedIns_wallet_balance);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.TmedIns_wallet_pay);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.myTextBox1);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.Tcommercial_renflag);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.Tcommercial_reimamt);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.myC1FlexGrid2);
            this.groupBox1.Controls.Add(this.T报销金额);
            this.groupBox1.Controls.Add(this.Thifob_pay);
            this.groupBox1.Controls.Add(this.Tbalc);
            this.groupBox1.Controls.Add(this.Tfund_pay_sumamt);
            this.groupBox1.Controls.Add(this.Tpreselfpay_amt);
            this.groupBox1.Controls.Add(this.Tpool_prop_selfpay);
            this.groupBox1.Controls.Add(this.Tmdtrt_id);
            this.groupBox1.Controls.Add(this.Tsetl_id);
            this.groupBox1.Controls.Add(this.Thosp_part_amt);
            this.groupBox1.Controls.Add(this.Thifmi_pay);
            this.groupBox1.Controls.Add(this.Tpsn_cash_pay);
            this.groupBox1.Controls.Add(this.Tacct_mulaid_pay);
            this.groupBox1.Controls.Add(this.Tacct_pay);
            this.groupBox1.Controls.Add(this.Tpsn_part_amt);
            this.groupBox1.Controls.Add(this.Toth_pay);
            this.groupBox1.Controls.Add(this.Thifes_pay);
            this.groupBox1.Controls.Add(this.Tcvlserv_pay);
            this.groupBox1.Controls.Add(this.Tinscp_scp_amt);
            this.groupBox1.Controls.Add(this.Toverlmt_selfpay);
            this.groupBox1.Controls.Add(this.Thifp_pay);
            this.groupBox1.Controls.Add(this.Tmaf_pay);
            this.groupBox1.Controls.Add(this.Tact_pay_dedc);
            this.groupBox1.Controls.Add(this.Tfulamt_ownpay_amt);
            this.groupBox1.Controls.Add(this.Tmedfee_sumamt);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.label47);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label49);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(6);
            this.groupBox1.Size = new Size(600, 335);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "结算信息";
            // 
            // Thifdm_pay
            // 
            this.Thifdm_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Thifdm_pay.Location = new Point(88, 179);
            this.Thifdm_pay.Name = "Thifdm_pay";
            this.Thifdm_pay.ReadOnly = true;
            this.Thifdm_pay.Size = new Size(60, 23);
            this.Thifdm_pay.TabIndex = 179;
            this.Thifdm_pay.TextAlign = HorizontalAlignment.Right;
            // 
            // TmedIns_wallet_balance
            // 
            this.TmedIns_wallet_balance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TmedIns_wallet_balance.Location = new Point(382, 179);
            this.TmedIns_wallet_balance.Name = "TmedIns_wallet_balance";
            this.TmedIns_wallet_balance.ReadOnly = true;
            this.TmedIns_wallet_balance.Size = new Size(60, 23);
            this.TmedIns_wallet_balance.TabIndex = 177;
            this.TmedIns_wallet_balance.TextAlign = HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = Color.Transparent;
            this.label16.Location = new Point(325, 182);
            this.label16.Name = "label16";
            this.label16.Size = new Size(56, 17);
            this.label16.TabIndex = 178;
            this.label16.Text = "钱包余额";
            // 
            // TmedIns_wallet_pay
            // 
            this.TmedIns_wallet_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TmedIns_wallet_pay.Location = new Point(235, 179);
            this.TmedIns_wallet_pay.Name = "TmedIns_wallet_pay";
            this.TmedIns_wallet_pay.ReadOnly = true;
            this.TmedIns_wallet_pay.Size = new Size(60, 23);
            this.TmedIns_wallet_pay.TabIndex = 175;
            this.TmedIns_wallet_pay.TextAlign = HorizontalAlignment.Right;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = Color.Transparent;
            this.label41.Location = new Point(154, 182);
            this.label41.Name = "label41";
            this.label41.Size = new Size(80, 17);
            this.label41.TabIndex = 176;
            this.label41.Text = "钱包支付金额";
            // 
            // myTextBox1
            // 
            this.myTextBox1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox1.Location = new Point(529, 179);
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.ReadOnly = true;
            this.myTextBox1.Size = new Size(60, 23);
            this.myTextBox1.TabIndex = 173;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = Color.Transparent;
            this.label15.Location = new Point(460, 182);
            this.label15.Name = "label15";
            this.label15.Size = new Size(68, 17);
            this.label15.TabIndex = 174;
            this.label15.Text = "医保参保地";
            // 
            // Tcommercial_renflag
            // 
            this.Tcommercial_renflag.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tcommercial_renflag.Location = new Point(382, 153);
            this.Tcommercial_renflag.Name = "Tcommercial_renflag";
            this.Tcommercial_renflag.ReadOnly = true;
            this.Tcommercial_renflag.Size = new Size(60, 23);
            this.Tcommercial_renflag.TabIndex = 171;
            this.Tcommercial_renflag.TextAlign = HorizontalAlignment.Right;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = Color.Transparent;
            this.label40.Location = new Point(301, 156);
            this.label40.Name = "label40";
            this.label40.Size = new Size(80, 17);
            this.label40.TabIndex = 172;
            this.label40.Text = "商保支付标志";
            // 
            // Tcommercial_reimamt
            // 
            this.Tcommercial_reimamt.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tcommercial_reimamt.Location = new Point(235, 153);
            this.Tcommercial_reimamt.Name = "Tcommercial_reimamt";
            this.Tcommercial_reimamt.ReadOnly = true;
            this.Tcommercial_reimamt.Size = new Size(60, 23);
            this.Tcommercial_reimamt.TabIndex = 169;
            this.Tcommercial_reimamt.TextAlign = HorizontalAlignment.Right;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = Color.Transparent;
            this.label39.Location = new Point(154, 156);
            this.label39.Name = "label39";
            this.label39.Size = new Size(80, 17);
            this.label39.TabIndex = 170;
            this.label39.Text = "商保支付金额";
            // 
            // myC1FlexGrid2
            // 
            this.myC1FlexGrid2._dictSubTotal = null;
            this.myC1FlexGrid2.AutoClipboard = true;
            this.myC1FlexGrid2.BackColor = Color.White;
            this.myC1FlexGrid2.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid2.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid2.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid2.Dock = DockStyle.Bottom;
            this.myC1FlexGrid2.DrawMode = DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myC1FlexGrid2.ForeColor = Color.Black;
            this.myC1FlexGrid2.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.myC1FlexGrid2.KeyActionTab = KeyActionEnum.MoveDown;
            this.myC1FlexGrid2.Location = new Point(6, 237);
            this.myC1FlexGrid2.Name = "myC1FlexGrid2";
            this.myC1FlexGrid2.Rows.Count = 3;
            this.myC1FlexGrid2.Rows.DefaultSize = 20;
            this.myC1FlexGrid2.SelectionMode = SelectionModeEnum.RowRange;
            this.myC1FlexGrid2.Size = new Size(588, 92);
            this.myC1FlexGrid2.StyleInfo = resources.GetString("myC1FlexGrid2.StyleInfo");
            this.myC1FlexGrid2.TabIndex = 166;
            // 
            // T报销金额
            // 
            this.T报销金额.BackColor = Color.FromArgb(255, 224, 192);
            this.T报销金额.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T报销金额.Location = new Point(529, 153);
            this.T报销金额.Name = "T报销金额";
            this.T报销金额.ReadOnly = true;
            this.T报销金额.Size = new Size(60, 23);
            this.T报销金额.TabIndex = 23;
            this.T报销金额.TextAlign = HorizontalAlignment.Right;
            // 
            // Thifob_pay
            // 
            this.Thifob_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Thifob_pay.Location = new Point(529, 72);
            this.Thifob_pay.Name = "Thifob_pay";
            this.Thifob_pay.ReadOnly = true;
            this.Thifob_pay.Size = new Size(60, 23);
            this.Thifob_pay.TabIndex = 11;
            this.Thifob_pay.TextAlign = HorizontalAlignment.Right;
            // 
            // Tbalc
            // 
            this.Tbalc.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tbalc.Location = new Point(529, 126);
            this.Tbalc.Name = "Tbalc";
            this.Tbalc.ReadOnly = true;
            this.Tbalc.Size = new Size(60, 23);
            this.Tbalc.TabIndex = 19;
            this.Tbalc.TextAlign = HorizontalAlignment.Right;
            // 
            // Tfund_pay_sumamt
            // 
            this.Tfund_pay_sumamt.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tfund_pay_sumamt.Location = new Point(529, 99);
            this.Tfund_pay_sumamt.Name = "Tfund_pay_sumamt";
            this.Tfund_pay_sumamt.ReadOnly = true;
            this.Tfund_pay_sumamt.Size = new Size(60, 23);
            this.Tfund_pay_sumamt.TabIndex = 15;
            this.Tfund_pay_sumamt.TextAlign = HorizontalAlignment.Right;
            // 
            // Tpreselfpay_amt
            // 
            this.Tpreselfpay_amt.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tpreselfpay_amt.Location = new Point(529, 18);
            this.Tpreselfpay_amt.Name = "Tpreselfpay_amt";
            this.Tpreselfpay_amt.ReadOnly = true;
            this.Tpreselfpay_amt.Size = new Size(60, 23);
            this.Tpreselfpay_amt.TabIndex = 3;
            this.Tpreselfpay_amt.TextAlign = HorizontalAlignment.Right;
            // 
            // Tpool_prop_selfpay
            // 
            this.Tpool_prop_selfpay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tpool_prop_selfpay.Location = new Point(529, 45);
            this.Tpool_prop_selfpay.Name = "Tpool_prop_selfpay";
            this.Tpool_prop_selfpay.ReadOnly = true;
            this.Tpool_prop_selfpay.Size = new Size(60, 23);
            this.Tpool_prop_selfpay.TabIndex = 7;
            this.Tpool_prop_selfpay.TextAlign = HorizontalAlignment.Right;
            // 
            // Tmdtrt_id
            // 
            this.Tmdtrt_id.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tmdtrt_id.Location = new Point(88, 206);
            this.Tmdtrt_id.Name = "Tmdtrt_id";
            this.Tmdtrt_id.ReadOnly = true;
            this.Tmdtrt_id.Size = new Size(207, 23);
            this.Tmdtrt_id.TabIndex = 21;
            // 
            // Tsetl_id
            // 
            this.Tsetl_id.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tsetl_id.Location = new Point(382, 206);
            this.Tsetl_id.Name = "Tsetl_id";
            this.Tsetl_id.ReadOnly = true;
            this.Tsetl_id.Size = new Size(207, 23);
            this.Tsetl_id.TabIndex = 22;
            // 
            // Thosp_part_amt
            // 
            this.Thosp_part_amt.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Thosp_part_amt.Location = new Point(235, 99);
            this.Thosp_part_amt.Name = "Thosp_part_amt";
            this.Thosp_part_amt.ReadOnly = true;
            this.Thosp_part_amt.Size = new Size(60, 23);
            this.Thosp_part_amt.TabIndex = 13;
            this.Thosp_part_amt.TextAlign = HorizontalAlignment.Right;
            // 
            // Thifmi_pay
            // 
            this.Thifmi_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Thifmi_pay.Location = new Point(382, 72);
            this.Thifmi_pay.Name = "Thifmi_pay";
            this.Thifmi_pay.ReadOnly = true;
            this.Thifmi_pay.Size = new Size(60, 23);
            this.Thifmi_pay.TabIndex = 10;
            this.Thifmi_pay.TextAlign = HorizontalAlignment.Right;
            // 
            // Tpsn_cash_pay
            // 
            this.Tpsn_cash_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tpsn_cash_pay.Location = new Point(382, 126);
            this.Tpsn_cash_pay.Name = "Tpsn_cash_pay";
            this.Tpsn_cash_pay.ReadOnly = true;
            this.Tpsn_cash_pay.Size = new Size(60, 23);
            this.Tpsn_cash_pay.TabIndex = 18;
            this.Tpsn_cash_pay.TextAlign = HorizontalAlignment.Right;
            // 
            // Tacct_mulaid_pay
            // 
            this.Tacct_mulaid_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tacct_mulaid_pay.Location = new Point(88, 153);
            this.Tacct_mulaid_pay.Name = "Tacct_mulaid_pay";
            this.Tacct_mulaid_pay.ReadOnly = true;
            this.Tacct_mulaid_pay.Size = new Size(60, 23);
            this.Tacct_mulaid_pay.TabIndex = 20;
            this.Tacct_mulaid_pay.TextAlign = HorizontalAlignment.Right;
            // 
            // Tacct_pay
            // 
            this.Tacct_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tacct_pay.Location = new Point(235, 126);
            this.Tacct_pay.Name = "Tacct_pay";
            this.Tacct_pay.ReadOnly = true;
            this.Tacct_pay.Size = new Size(60, 23);
            this.Tacct_pay.TabIndex = 17;
            this.Tacct_pay.TextAlign = HorizontalAlignment.Right;
            // 
            // Tpsn_part_amt
            // 
            this.Tpsn_part_amt.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tpsn_part_amt.Location = new Point(88, 126);
            this.Tpsn_part_amt.Name = "Tpsn_part_amt";
            this.Tpsn_part_amt.ReadOnly = true;
            this.Tpsn_part_amt.Size = new Size(60, 23);
            this.Tpsn_part_amt.TabIndex = 16;
            this.Tpsn_part_amt.TextAlign = HorizontalAlignment.Right;
            // 
            // Toth_pay
            // 
            this.Toth_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Toth_pay.Location = new Point(382, 99);
            this.Toth_pay.Name = "Toth_pay";
            this.Toth_pay.ReadOnly = true;
            this.Toth_pay.Size = new Size(60, 23);
            this.Toth_pay.TabIndex = 14;
            this.Toth_pay.TextAlign = HorizontalAlignment.Right;
            // 
            // Thifes_pay
            // 
            this.Thifes_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Thifes_pay.Location = new Point(235, 72);
            this.Thifes_pay.Name = "Thifes_pay";
            this.Thifes_pay.ReadOnly = true;
            this.Thifes_pay.Size = new Size(60, 23);
            this.Thifes_pay.TabIndex = 9;
            this.Thifes_pay.TextAlign = HorizontalAlignment.Right;
            // 
            // Tcvlserv_pay
            // 
            this.Tcvlserv_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tcvlserv_pay.Location = new Point(88, 72);
            this.Tcvlserv_pay.Name = "Tcvlserv_pay";
            this.Tcvlserv_pay.ReadOnly = true;
            this.Tcvlserv_pay.Size = new Size(60, 23);
            this.Tcvlserv_pay.TabIndex = 8;
            this.Tcvlserv_pay.TextAlign = HorizontalAlignment.Right;
            // 
            // Tinscp_scp_amt
            // 
            this.Tinscp_scp_amt.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tinscp_scp_amt.Location = new Point(88, 45);
            this.Tinscp_scp_amt.Name = "Tinscp_scp_amt";
            this.Tinscp_scp_amt.ReadOnly = true;
            this.Tinscp_scp_amt.Size = new Size(60, 23);
            this.Tinscp_scp_amt.TabIndex = 4;
            this.Tinscp_scp_amt.TextAlign = HorizontalAlignment.Right;
            // 
            // Toverlmt_selfpay
            // 
            this.Toverlmt_selfpay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Toverlmt_selfpay.Location = new Point(382, 18);
            this.Toverlmt_selfpay.Name = "Toverlmt_selfpay";
            this.Toverlmt_selfpay.ReadOnly = true;
            this.Toverlmt_selfpay.Size = new Size(60, 23);
            this.Toverlmt_selfpay.TabIndex = 2;
            this.Toverlmt_selfpay.TextAlign = HorizontalAlignment.Right;
            // 
            // Thifp_pay
            // 
            this.Thifp_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Thifp_pay.Location = new Point(382, 45);
            this.Thifp_pay.Name = "Thifp_pay";
            this.Thifp_pay.ReadOnly = true;
            this.Thifp_pay.Size = new Size(60, 23);
            this.Thifp_pay.TabIndex = 6;
            this.Thifp_pay.TextAlign = HorizontalAlignment.Right;
            // 
            // Tmaf_pay
            // 
            this.Tmaf_pay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tmaf_pay.Location = new Point(88, 99);
            this.Tmaf_pay.Name = "Tmaf_pay";
            this.Tmaf_pay.ReadOnly = true;
            this.Tmaf_pay.Size = new Size(60, 23);
            this.Tmaf_pay.TabIndex = 12;
            this.Tmaf_pay.TextAlign = HorizontalAlignment.Right;
            // 
            // Tact_pay_dedc
            // 
            this.Tact_pay_dedc.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tact_pay_dedc.Location = new Point(235, 45);
            this.Tact_pay_dedc.Name = "Tact_pay_dedc";
            this.Tact_pay_dedc.ReadOnly = true;
            this.Tact_pay_dedc.Size = new Size(60, 23);
            this.Tact_pay_dedc.TabIndex = 5;
            this.Tact_pay_dedc.TextAlign = HorizontalAlignment.Right;
            // 
            // Tfulamt_ownpay_amt
            // 
            this.Tfulamt_ownpay_amt.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tfulamt_ownpay_amt.Location = new Point(235, 18);
            this.Tfulamt_ownpay_amt.Name = "Tfulamt_ownpay_amt";
            this.Tfulamt_ownpay_amt.ReadOnly = true;
            this.Tfulamt_ownpay_amt.Size = new Size(60, 23);
            this.Tfulamt_ownpay_amt.TabIndex = 1;
            this.Tfulamt_ownpay_amt.TextAlign = HorizontalAlignment.Right;
            // 
            // Tmedfee_sumamt
            // 
            this.Tmedfee_sumamt.BackColor = Color.FromArgb(255, 224, 192);
            this.Tmedfee_sumamt.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tmedfee_sumamt.Location = new Point(88, 18);
            this.Tmedfee_sumamt.Name = "Tmedfee_sumamt";
            this.Tmedfee_sumamt.ReadOnly = true;
            this.Tmedfee_sumamt.Size = new Size(60, 23);
            this.Tmedfee_sumamt.TabIndex = 0;
            this.Tmedfee_sumamt.TextAlign = HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = Color.Transparent;
            this.label17.Location = new Point(154, 102);
            this.label17.Name = "label17";
            this.label17.Size = new Size(80, 17);
            this.label17.TabIndex = 128;
            this.label17.Text = "医院负担金额";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = Color.Transparent;
            this.label19.Location = new Point(154, 75);
            this.label19.Name = "label19";
            this.label19.Size = new Size(80, 17);
            this.label19.TabIndex = 98;
            this.label19.Text = "企业补充基金";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = Color.Transparent;
            this.label20.Location = new Point(166, 48);
            this.label20.Name = "label20";
            this.label20.Size = new Size(68, 17);
            this.label20.TabIndex = 82;
            this.label20.Text = "支付起付线";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = Color.Transparent;
            this.label32.Location = new Point(154, 129);
            this.label32.Name = "label32";
            this.label32.Size = new Size(80, 17);
            this.label32.TabIndex = 111;
            this.label32.Text = "个人账户支出";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = Color.Transparent;
            this.label29.Location = new Point(166, 21);
            this.label29.Name = "label29";
            this.label29.Size = new Size(68, 17);
            this.label29.TabIndex = 80;
            this.label29.Text = "全自费金额";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = Color.Transparent;
            this.label36.Location = new Point(301, 75);
            this.label36.Name = "label36";
            this.label36.Size = new Size(80, 17);
            this.label36.TabIndex = 121;
            this.label36.Text = "居民大病保险";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = Color.Transparent;
            this.label35.Location = new Point(301, 129);
            this.label35.Name = "label35";
            this.label35.Size = new Size(80, 17);
            this.label35.TabIndex = 117;
            this.label35.Text = "个人现金支出";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = Color.Transparent;
            this.label37.Location = new Point(301, 102);
            this.label37.Name = "label37";
            this.label37.Size = new Size(56, 17);
            this.label37.TabIndex = 100;
            this.label37.Text = "其他支出";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = Color.Transparent;
            this.label38.Location = new Point(301, 21);
            this.label38.Name = "label38";
            this.label38.Size = new Size(68, 17);
            this.label38.TabIndex = 90;
            this.label38.Text = "超限价自费";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = Color.Transparent;
            this.label42.Location = new Point(301, 48);
            this.label42.Name = "label42";
            this.label42.Size = new Size(80, 17);
            this.label42.TabIndex = 86;
            this.label42.Text = "基本统筹支出";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = Color.Transparent;
            this.label31.Location = new Point(7, 156);
            this.label31.Name = "label31";
            this.label31.Size = new Size(80, 17);
            this.label31.TabIndex = 113;
            this.label31.Text = "个人账户共济";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.Location = new Point(7, 129);
            this.label13.Name = "label13";
            this.label13.Size = new Size(80, 17);
            this.label13.TabIndex = 109;
            this.label13.Text = "个人负担总额";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = Color.Transparent;
            this.label27.Location = new Point(7, 48);
            this.label27.Name = "label27";
            this.label27.Size = new Size(80, 17);
            this.label27.TabIndex = 94;
            this.label27.Text = "符合政策范围";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = Color.Transparent;
            this.label18.Location = new Point(7, 102);
            this.label18.Name = "label18";
            this.label18.Size = new Size(80, 17);
            this.label18.TabIndex = 84;
            this.label18.Text = "医疗救助基金";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.Location = new Point(7, 21);
            this.label14.Name = "label14";
            this.label14.Size = new Size(80, 17);
            this.label14.TabIndex = 78;
            this.label14.Text = "医疗费用总额";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = Color.Transparent;
            this.label26.Location = new Point(19, 75);
            this.label26.Name = "label26";
            this.label26.Size = new Size(68, 17);
            this.label26.TabIndex = 96;
            this.label26.Text = "公务员补助";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = Color.Transparent;
            this.label48.Location = new Point(448, 156);
            this.label48.Name = "label48";
            this.label48.Size = new Size(80, 17);
            this.label48.TabIndex = 168;
            this.label48.Text = "医保报销金额";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = Color.Transparent;
            this.label43.Location = new Point(448, 75);
            this.label43.Name = "label43";
            this.label43.Size = new Size(80, 17);
            this.label43.TabIndex = 165;
            this.label43.Text = "职工大额补助";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = Color.Transparent;
            this.label44.Location = new Point(448, 129);
            this.label44.Name = "label44";
            this.label44.Size = new Size(68, 17);
            this.label44.TabIndex = 164;
            this.label44.Text = "社保卡余额";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = Color.Transparent;
            this.label45.Location = new Point(448, 102);
            this.label45.Name = "label45";
            this.label45.Size = new Size(80, 17);
            this.label45.TabIndex = 163;
            this.label45.Text = "基金支付总额";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = Color.Transparent;
            this.label46.Location = new Point(448, 21);
            this.label46.Name = "label46";
            this.label46.Size = new Size(80, 17);
            this.label46.TabIndex = 162;
            this.label46.Text = "先行自付金额";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = Color.Transparent;
            this.label47.Location = new Point(448, 48);
            this.label47.Name = "label47";
            this.label47.Size = new Size(80, 17);
            this.label47.TabIndex = 161;
            this.label47.Text = "基本统筹比例";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Location = new Point(325, 209);
            this.label11.Name = "label11";
            this.label11.Size = new Size(56, 17);
            this.label11.TabIndex = 131;
            this.label11.Text = "结算ＩＤ";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = Color.Transparent;
            this.label49.Location = new Point(7, 182);
            this.label49.Name = "label49";
            this.label49.Size = new Size(80, 17);
            this.label49.TabIndex = 180;
            this.label49.Text = "伤残基金支出";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Location = new Point(31, 209);
            this.label10.Name = "label10";
            this.label10.Size = new Size(56, 17);
            this.label10.TabIndex = 133;
            this.label10.Text = "就诊ＩＤ";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = Color.Transparent;
            this.groupBox2.Controls.Add(this.myC1FlexGrid1);
            this.groupBox2.Controls.Add(this.toolStrip2);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(6);
            this.groupBox2.Size = new Size(1084, 241);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "收费项目信息";
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1._dictSubTotal = null;
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new Font("微软雅黑", 9F);
            this.myC1FlexGrid1.ForeColor = Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Location = new Point(6, 51);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new Size(1072, 184);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 5;
            this.myC1FlexGrid1.MouseDoubleClick += new MouseEventHandler(this.myC1FlexGrid1_MouseDoubleClick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = Properties.Resources.tool;
            this.toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.B药品追溯码,
            this.B收费项目设置,
            this.toolStripButton1,
            this.B修改追溯码数量,
            this.TcfqHj});
            this.toolStrip2.Location = new Point(6, 22);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(1072, 29);
            this.toolStrip2.TabIndex = 2;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // B药品追溯码
            // 
            this.B药品追溯码.Image = Properties.Resources.a06862;
            this.B药品追溯码.ImageTransparentColor = Color.Magenta;
            this.B药品追溯码.Margin = new Padding(2);
            this.B药品追溯码.Name = "B药品追溯码";
            this.B药品追溯码.Padding = new Padding(2);
            this.B药品追溯码.Size = new Size(92, 25);
            this.B药品追溯码.Text = "追溯码";
            this.B药品追溯码.Click += new EventHandler(this.B药品追溯码_Click);
            // 
            // B收费项目设置
            // 
            this.B收费项目设置.Image = Properties.Resources.jb233;
            this.B收费项目设置.ImageTransparentColor = Color.Magenta;
            this.B收费项目设置.Margin = new Padding(2);
            this.B收费项目设置.Name = "B收费项目设置";
            this.B收费项目设置.Padding = new Padding(2);
            this.B收费项目设置.Size = new Size(104, 25);
            this.B收费项目设置.Text = "收费项目设置";
            this.B收费项目设置.Click += new EventHandler(this.B收费项目设置_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Properties.Resources.jb233;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Margin = new Padding(2);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Padding = new Padding(2);
            this.toolStripButton1.Size = new Size(104, 25);
            this.toolStripButton1.Text = "项目审批设置";
            this.toolStripButton1.Click += new EventHandler(this.B项目审批设置_Click);
            // 
            // B修改追溯码数量
            // 
            this.B修改追溯码数量.Image = Properties.Resources.pencil;
            this.B修改追溯码数量.ImageTransparentColor = Color.Magenta;
            this.B修改追溯码数量.Margin = new Padding(2);
            this.B修改追溯码数量.Name = "B修改追溯码数量";
            this.B修改追溯码数量.Padding = new Padding(2);
            this.B修改追溯码数量.Size = new Size(116, 25);
            this.B修改追溯码数量.Text = "修改追溯码数量";
            this.B修改追溯码数量.Click += new EventHandler(this.B修改追溯码数量_Click);
            // 
            // TcfqHj
            // 
            this.TcfqHj.Alignment = ToolStripItemAlignment.Right;
            this.TcfqHj.Margin = new Padding(2);
            this.TcfqHj.Name = "TcfqHj";
            this.TcfqHj.Padding = new Padding(2);
            this.TcfqHj.Size = new Size(60, 25);
            this.TcfqHj.Text = "合计金额";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = (Image)resources.GetObject("toolStrip1.BackgroundImage");
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.B人员刷卡,
            this.B门诊结算,
            this.B预结算,
            this.B账户共济,
            this.B一码付,
            this.B打印结算单省,
            this.B打印结算单HIS,
            this.toolStripSeparator2,
            this.B取消结算,
            this.B事前事中审核,
            this.toolStripSeparator4,
            this.B商保,
            this.B返回});
            this.toolStrip1.Location = new Point(5, 5);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1084, 31);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B人员刷卡
            // 
            this.B人员刷卡.Image = Properties.Resources.jb916;
            this.B人员刷卡.ImageTransparentColor = Color.Magenta;
            this.B人员刷卡.Margin = new Padding(5);
            this.B人员刷卡.Name = "B人员刷卡";
            this.B人员刷卡.Size = new Size(76, 21);
            this.B人员刷卡.Text = "人员刷卡";
            this.B人员刷卡.Click += new EventHandler(this.B人员刷卡_Click);
            // 
            // B门诊结算
            // 
            this.B门诊结算.Image = Properties.Resources.a06862;
            this.B门诊结算.ImageTransparentColor = Color.Magenta;
            this.B门诊结算.Margin = new Padding(5);
            this.B门诊结算.Name = "B门诊结算";
            this.B门诊结算.Size = new Size(76, 21);
            this.B门诊结算.Text = "门诊结算";
            this.B门诊结算.Click += new EventHandler(this.B门诊结算_Click);
            this.B门诊结算.EnabledChanged += new EventHandler(this.B门诊结算_EnabledChanged);
            // 
            // B预结算
            // 
            this.B预结算.Image = Properties.Resources.ajb121;
            this.B预结算.ImageTransparentColor = Color.Magenta;
            this.B预结算.Margin = new Padding(5);
            this.B预结算.Name = "B预结算";
            this.B预结算.Size = new Size(64, 21);
            this.B预结算.Text = "预结算";
            this.B预结算.Click += new EventHandler(this.B预结算_Click);
            // 
            // B账户共济
            // 
            this.B账户共济.DropDownItems.AddRange(new ToolStripItem[] {
            this.B账户共济结算,
            this.toolStripSeparator3,
            this.B账户共济预结算,
            this.B账户共济取消结算,
            this.toolStripMenuItem2,
            this.B账户共济备案查询});
            this.B账户共济.Image = Properties.Resources.a00177;
            this.B账户共济.ImageTransparentColor = Color.Magenta;
            this.B账户共济.Margin = new Padding(5);
            this.B账户共济.Name = "B账户共济";
            this.B账户共济.Size = new Size(85, 21);
            this.B账户共济.Text = "账户共济";
            // 
            // B账户共济结算
            // 
            this.B账户共济结算.Name = "B账户共济结算";
            this.B账户共济结算.Size = new Size(172, 22);
            this.B账户共济结算.Text = "账户共济结算";
            this.B账户共济结算.Click += new EventHandler(this.B账户共济结算_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(169, 6);
            // 
            // B账户共济预结算
            // 
            this.B账户共济预结算.Name = "B账户共济预结算";
            this.B账户共济预结算.Size = new Size(172, 22);
            this.B账户共济预结算.Text = "账户共济预结算";
            this.B账户共济预结算.Click += new EventHandler(this.B账户共济预结算_Click);
            // 
            // B账户共济取消结算
            // 
            this.B账户共济取消结算.Name = "B账户共济取消结算";
            this.B账户共济取消结算.Size = new Size(172, 22);
            this.B账户共济取消结算.Text = "账户共济取消结算";
            this.B账户共济取消结算.Click += new EventHandler(this.B账户共济取消结算_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(169, 6);
            // 
            // B账户共济备案查询
            // 
            this.B账户共济备案查询.Name = "B账户共济备案查询";
            this.B账户共济备案查询.Size = new Size(172, 22);
            this.B账户共济备案查询.Text = "账户共济备案查询";
            this.B账户共济备案查询.Click += new EventHandler(this.B账户共济备案查询_Click);
            // 
            // B一码付
            // 
            this.B一码付.Enabled = false;
            this.B一码付.Image = Properties.Resources.a06862;
            this.B一码付.ImageTransparentColor = Color.Magenta;
            this.B一码付.Margin = new Padding(5);
            this.B一码付.Name = "B一码付";
            this.B一码付.Size = new Size(76, 21);
            this.B一码付.Text = "一码付";
            // 
            // B打印结算单省
            // 
            this.B打印结算单省.Enabled = false;
            this.B打印结算单省.Image = Properties.Resources.jbprint;
            this.B打印结算单省.ImageTransparentColor = Color.Magenta;
            this.B打印结算单省.Margin = new Padding(5);
            this.B打印结算单省.Name = "B打印结算单省";
            this.B打印结算单省.Size = new Size(72, 21);
            this.B打印结算单省.Text = "打印(省)";
            this.B打印结算单省.Click += new EventHandler(this.B打印结算单_Click);
            // 
            // B打印结算单HIS
            // 
            this.B打印结算单HIS.DropDownItems.AddRange(new ToolStripItem[] {
            this.B打印医保结算});
            this.B打印结算单HIS.Enabled = false;
            this.B打印结算单HIS.Image = Properties.Resources.printer;
            this.B打印结算单HIS.ImageTransparentColor = Color.Magenta;
            this.B打印结算单HIS.Margin = new Padding(5);
            this.B打印结算单HIS.Name = "B打印结算单HIS";
            this.B打印结算单HIS.Size = new Size(100, 21);
            this.B打印结算单HIS.Text = "打印结算单";
            this.B打印结算单HIS.ToolTipText = "打印";
            this.B打印结算单HIS.ButtonClick += new EventHandler(this.B打印结算单HIS_Click);
            // 
            // B打印医保结算
            // 
            this.B打印医保结算.Name = "B打印医保结算";
            this.B打印医保结算.Size = new Size(148, 22);
            this.B打印医保结算.Text = "打印医保结算";
            this.B打印医保结算.Click += new EventHandler(this.B打印结算单_国家_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 31);
            // 
            // B取消结算
            // 
            this.B取消结算.Enabled = false;
            this.B取消结算.Image = (Image)resources.GetObject("B取消结算.Image");
            this.B取消结算.ImageTransparentColor = Color.Magenta;
            this.B取消结算.Margin = new Padding(5);
            this.B取消结算.Name = "B取消结算";
            this.B取消结算.Size = new Size(76, 21);
            this.B取消结算.Text = "取消结算";
            this.B取消结算.Click += new EventHandler(this.B取消结算_Click);
            // 
            // B事前事中审核
            // 
            this.B事前事中审核.Image = Properties.Resources.jbok;
            this.B事前事中审核.ImageTransparentColor = Color.Magenta;
            this.B事前事中审核.Margin = new Padding(5);
            this.B事前事中审核.Name = "B事前事中审核";
            this.B事前事中审核.Size = new Size(100, 21);
            this.B事前事中审核.Text = "事前事中审核";
            this.B事前事中审核.Click += new EventHandler(this.B事前事中审核_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 31);
            // 
            // B商保
            // 
            this.B商保.DropDownItems.AddRange(new ToolStripItem[] {
            this.B商保门诊结算,
            this.B商保打印结算单,
            this.toolStripMenuItem1,
            this.B商保取消结算,
            this.toolStripSeparator1,
            this.B商保预结算});
            this.B商保.Image = Properties.Resources.database_green;
            this.B商保.ImageTransparentColor = Color.Magenta;
            this.B商保.Margin = new Padding(5);
            this.B商保.Name = "B商保";
            this.B商保.Size = new Size(61, 21);
            this.B商保.Text = "商保";
            // 
            // B商保门诊结算
            // 
            this.B商保门诊结算.Name = "B商保门诊结算";
            this.B商保门诊结算.Size = new Size(172, 22);
            this.B商保门诊结算.Text = "商保：门诊结算";
            this.B商保门诊结算.Click += new EventHandler(this.B商保门诊结算_Click);
            // 
            // B商保打印结算单
            // 
            this.B商保打印结算单.Name = "B商保打印结算单";
            this.B商保打印结算单.Size = new Size(172, 22);
            this.B商保打印结算单.Text = "商保：打印结算单";
            this.B商保打印结算单.Click += new EventHandler(this.B商保打印结算单_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(169, 6);
            // 
            // B商保取消结算
            // 
            this.B商保取消结算.Name = "B商保取消结算";
            this.B商保取消结算.Size = new Size(172, 22);
            this.B商保取消结算.Text = "商保：取消结算";
            this.B商保取消结算.Click += new EventHandler(this.B取消结算_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(169, 6);
            // 
            // B商保预结算
            // 
            this.B商保预结算.Name = "B商保预结算";
            this.B商保预结算.Size = new Size(172, 22);
            this.B商保预结算.Text = "商保：预结算";
            this.B商保预结算.Click += new EventHandler(this.B商保预结算_Click);
            // 
            // B返回
            // 
            this.B返回.Image = (Image)resources.GetObject("B返回.Image");
            this.B返回.ImageTransparentColor = Color.Magenta;
            this.B返回.Margin = new Padding(5);
            this.B返回.Name = "B返回";
            this.B返回.Size = new Size(52, 21);
            this.B返回.Text = "返回";
            this.B返回.Click += new EventHandler(this.B返回_Click);
            // 
            // Frm门诊前台结算
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Properties.Resources.tool;
            this.ClientSize = new Size(1094, 621);
            this.Controls.Add(this.panelEx1);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new Size(1110, 660);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(1110, 660);
            this.Name = "Frm门诊前台结算";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "门诊医保结算";
            this.Load += new EventHandler(this.Frm门诊结算_Load);
            this.Shown += new EventHandler(this.Frm门诊前台结算_Shown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.splitContainer2).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.myC1FlexGrid2).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.myC1FlexGrid1).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        private MyPanel panelEx1;
        private Label label1;
        private MyComboBox C险种类型;
        private Label label12;
        private Label label33;
        private MyTextBox T联系电话;
        private Label lable111;
        private GroupBox groupBox2;
        private MyTextBox T姓名;
        private Label label6;
        private GroupBox groupBox3;
        private ToolStrip toolStrip1;
        private ToolStripButton B返回;
        private MyC1FlexGrid myC1FlexGrid1;
        private ToolStripButton B取消结算;
        private MyTextBox T门诊处方号;
        private Label label3;
        private TextBox T人员编号;
        private MyTextBox T科室名称;
        private Label labelX32;
        private Label label5;
        private ToolStripSeparator toolStripSeparator2;
        private TextBox T凭证编号;
        private TextBox T就诊凭证;
        private MyTextBoxButton T门诊诊断;
        private ComboBox C医疗类别;
        private Label label21;
        private TextBox T病情描述;
        private Label label22;
        private MyTextBoxButton T按病种名称;
        private Label label23;
        private MyTextBoxButton T门诊慢特病;
        private Label label24;
        private Label label30;
        private ComboBox C生育手术类别;
        private Label label25;
        /// <summary>
        /// The date box shows a check box. While it is unchecked, no birth type or date is sent or
        /// saved.
        /// </summary>
        private MyDateTimePicker T生育日期;
        private MyComboBox C诊断类别;
        private Label label4;
        private Label label2;
        private ComboBox C结算方式;
        private Label label7;
        /// <summary>
        /// Starts with items "0.不使用" and "1.使用". Load adds the two wallet items only when the
        /// e-wallet is registered.
        /// </summary>
        private ComboBox C个人账户;
        private Label label8;
        private MyTextBox T发票号;
        private GroupBox groupBox1;
        private Label label48;
        private MyTextBox T报销金额;
        private MyC1FlexGrid myC1FlexGrid2;
        private Label label10;
        private Label label11;
        private Label label31;
        private Label label13;
        private Label label27;
        private Label label18;
        private Label label14;
        private Label label26;
        private Label label17;
        private Label label19;
        private Label label20;
        private Label label32;
        private Label label29;
        private Label label36;
        private Label label35;
        private Label label37;
        private Label label38;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private MyTextBox Thifob_pay;
        private MyTextBox Tbalc;
        private MyTextBox Tfund_pay_sumamt;
        private MyTextBox Tpreselfpay_amt;
        private MyTextBox Tpool_prop_selfpay;
        /// <summary>
        /// Tmdtrt_id and Tsetl_id are what cancel and printing read as the current visit and
        /// settlement IDs.
        /// </summary>
        private MyTextBox Tmdtrt_id;
        private MyTextBox Tsetl_id;
        private MyTextBox Thosp_part_amt;
        private MyTextBox Thifmi_pay;
        private MyTextBox Tpsn_cash_pay;
        private MyTextBox Tacct_mulaid_pay;
        private MyTextBox Tacct_pay;
        private MyTextBox Tpsn_part_amt;
        private MyTextBox Toth_pay;
        private MyTextBox Thifes_pay;
        private MyTextBox Tcvlserv_pay;
        private MyTextBox Tinscp_scp_amt;
        private MyTextBox Toverlmt_selfpay;
        private MyTextBox Thifp_pay;
        private MyTextBox Tmaf_pay;
        private MyTextBox Tact_pay_dedc;
        private MyTextBox Tfulamt_ownpay_amt;
        private MyTextBox Tmedfee_sumamt;
        private Panel panel2;
        private ToolStripButton B预结算;
        private ToolStripButton B打印结算单省;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton B人员刷卡;
        private MyComboBox C门诊急诊结算标记;
        private Label label34;
        private MyComboBox C涉及第三方标志;
        private Label label28;
        private MyComboBox C外伤标志;
        private Label label9;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer1;
        private ToolStripDropDownButton B商保;
        private ToolStripMenuItem B商保门诊结算;
        private ToolStripMenuItem B商保打印结算单;
        private ToolStripSeparator toolStripMenuItem1;
        /// <summary>
        /// Uses the same cancel handler as the main cancel button.
        /// </summary>
        private ToolStripMenuItem B商保取消结算;
        private ToolStripMenuItem B商保预结算;
        private ToolStripSeparator toolStripSeparator1;
        private MyTextBox Tcommercial_renflag;
        private Label label40;
        private MyTextBox Tcommercial_reimamt;
        private Label label39;
        private ToolStripButton B事前事中审核;
        private ToolStripDropDownButton B账户共济;
        private ToolStripMenuItem B账户共济结算;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem B账户共济预结算;
        private ToolStripMenuItem B账户共济取消结算;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem B账户共济备案查询;
        private MyTextBox myTextBox1;
        private Label label15;
        /// <summary>
        /// Has no click handler here. The payment behaviour is attached in the constructor through
        /// YmfApi.AddButton.
        /// </summary>
        private ToolStripSplitButton B一码付;
        private ToolStripSplitButton B打印结算单HIS;
        private ToolStripMenuItem B打印医保结算;
        private ToolStrip toolStrip2;
        private ToolStripButton B药品追溯码;
        private ToolStripLabel TcfqHj;
        private MyTextBox Thifdm_pay;
        private MyTextBox TmedIns_wallet_balance;
        private Label label16;
        private MyTextBox TmedIns_wallet_pay;
        private Label label41;
        private Label label49;
        private ToolStripButton B收费项目设置;
        private ToolStripButton toolStripButton1;
        /// <summary>
        /// Its Enabled state drives the other buttons through EnabledChanged. Disabled means
        /// settled or in progress.
        /// </summary>
        private ToolStripButton B门诊结算;
        private ToolStripButton B修改追溯码数量;
    }
}
