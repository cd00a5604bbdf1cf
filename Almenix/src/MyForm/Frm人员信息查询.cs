/*
 * Queries one insured person through a chosen medical-insurance voucher source (electronic
 * voucher, ID document, social security card, terminal scan or face) or a card-reading delegate.
 * It shows the result in the read-only base-info box and two grids, and hands the person and the
 * chosen coverage row back through _ryxxModel when the form closes with OK. The binding source
 * _bsInsuinfo is shared state: the coverage grid shows it, confirm reads its current row, and the
 * treatment-check, designated-facility, chronic-disease and transfer actions send its 参保区划 value.
 * Load fills the combos first, then Shown runs. Most tab actions need a successful query first,
 * because they read Tpsn_no and the current coverage row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Almenix.Model;
using Almenix.MyClass;
using Almenix.MyFrm备案;
using Ipublic.Iclass;
using Newtonsoft.Json;
using SkqExtensions;
using ZnCommon.C1Grid;
using ZnCommon.ZnClass;
using ZnCommon.MyControl;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.SfClass;
using ZnHisInterface.YbSeting;

namespace Almenix.MyForm
{
    public partial class Frm人员信息查询 : Form
    {
        /// <summary>
        /// Optional card-reading delegate. It is used only when the voucher selector is hidden; if
        /// it is non-null, B查询_Click calls it instead of I1101 and treats its bool result and out
        /// model the same way.
        /// </summary>
        public readonly GuoJiaHisInterface.Func_ReadCard _readCard;

        /// <summary>
        /// Result for the caller. B查询_Click fills its four info sections after a successful query,
        /// and B确定_Click adds insuinfoModel and mbxxModel just before closing with OK. It keeps its
        /// earlier value when a later query returns no person.
        /// </summary>
        public RyxxModel _ryxxModel { get; set; }

        /// <summary>
        /// When false, the voucher choice is ignored and querying goes through _readCard or I1101
        /// alone.
        /// </summary>
        private readonly bool _isShowSel;//是否显示选择
        /// <summary>
        /// Each of these three flags decides, for its voucher type, between calling InterfaceMethod
        /// directly (true) and the MzZyClass.ReflectionYbMethod route (false).
        /// </summary>
        private readonly bool _isSfzQuery;//是否身份证查询
        private readonly bool _isShbzkQuery;//是否社会保障卡查询
        private readonly bool _isDzpzQuery;//是否电子凭证查询

        /// <summary>
        /// Sets panel4 visibility for the ID-document voucher. When _isSfzQuery is false, it also
        /// decides whether a typed number goes to I1101 instead of ReadSfz1101.
        /// </summary>
        private readonly bool _isShowSfzText;//是否显示身份证文本框
        /// <summary>
        /// Sets panel4 visibility when the electronic voucher is selected.
        /// </summary>
        private readonly bool _isDzpzShowSfzText;//电子凭证是否显示身份证号码文本框
        /// <summary>
        /// Backs the coverage grid myC1FlexGrid2. Its Current row is the coverage that confirm
        /// returns and whose 参保区划 the later queries send.
        /// </summary>
        private readonly BindingSource _bsInsuinfo = new BindingSource();
        /// <summary>
        /// Backs the chronic-disease filing grid. Only B慢特病备案查询_Click fills it; confirm, edit and
        /// revoke read its current row.
        /// </summary>
        private readonly BindingSource _bsMb = new BindingSource();


        public Frm人员信息查询(bool isSfzQuery, bool isShbzkQuery, bool isDzpzQuery, bool isShowSel,
            Boolean isShowSfzText, Boolean isDzpzShowSfzText, GuoJiaHisInterface.Func_ReadCard readCard = null)
        {
            _readCard = readCard;
            _isShowSel = isShowSel;
            _isSfzQuery = isSfzQuery;
            _isShbzkQuery = isShbzkQuery;
            _isDzpzQuery = isDzpzQuery;
            _isShowSfzText = isShowSfzText;
            _isDzpzShowSfzText = isDzpzShowSfzText;
            // The controls exist only after this call, so the visibility changes below must come
            // after it.
            InitializeComponent();
            // When the selector is hidden, label1 and C就医凭证 stay hidden. In both branches, panel4
            // is set again by C就医凭证_SelectedIndexChanged, which Load calls.
            if (!isShowSel)
            {
                label1.Visible = false;
                C就医凭证.Visible = false;
                panel4.Visible = false;
            }
            else
            {
                if (!isShowSfzText)
                {
                    panel4.Visible = false;
                }
            }
        }

        /// <summary>
        /// Fills the dictionary-backed combos and picks default values. It then calls the voucher
        /// handler directly, so the button caption and panel4 match the default voucher whether or
        /// not setting Text raised SelectedIndexChanged.
        /// </summary>
        private void FrmCxcbrxx_Load(object sender, EventArgs e)
        {
            MyYbPublic.SetYbdmCombo("psn_cert_type", T证件类型, false);
            // Selects the first certificate type. This needs the psn_cert_type dictionary to give
            // at least one item, because Items[0] throws on an empty list.
            T证件类型.Text = T证件类型.GetItemText(T证件类型.Items[0]);

            GuoJiaMzZyClass.SetJypzCombo(C就医凭证);
            // The text must match an item in the "code.name" form that the switch statements in
            // this form test.
            C就医凭证.Text = @"03.社会保障卡";

            MyYbPublic.SetYbdmCombo("insutype", C险种类型, false);
            // The filter keeps only medical types whose name contains outpatient, emergency or
            // drug purchase.
            MyYbPublic.SetYbdmCombo("med_type", C医疗类别, false, "AAA103  LIKE '%门诊%' OR AAA103  LIKE '%急诊%' or AAA103  LIKE '%购药%'");
            MyYbPublic.SetYbdmCombo("biz_appy_type", myComboBox3, false);

            // The default treatment-check start date is the first day of the current year.
            myDateTimePicker1.Value = new DateTime(DateTime.Now.Year, 1, 1);
            C就医凭证_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Resets the displays, gets an I1101Model by one of several routes, and stops without a
        /// message if the read fails or gives no psn_no. Otherwise it stores _ryxxModel, turns
        /// codes into names, fills the box and grids, and presets the treatment-tab combos from the
        /// first coverage row.
        /// </summary>
        private void B查询_Click(object sender, EventArgs e)
        {
            myC1FlexGrid1.C1GridQueryCs();
            MyC1GridClass.C1GridQueryCs(_bsInsuinfo, myC1FlexGrid2);
            // The group box is reset with an empty I1101BaseinfoModel before any reading, so a
            // failed query leaves its boxes reset.
            GroupBoxShowValue.ModelPropertyToGroupBox(new I1101BaseinfoModel(), groupBox1);
            Boolean isFlag;
            I1101Model model;

            // Holds text such as "02.身份证件". The part before the dot becomes mdtrt_cert_type, here
            // "02".
            String medical = C就医凭证.Text;
			String sfzhm = Tmdtrt_cert_no.Text.Trim();
            if (!_isShowSel)
            {
                if (_readCard == null)
                {
                    isFlag = InterfaceMethod.I1101(null, out model);
                    if (model != null)
                    {
						model.cardecinfo.mdtrt_cert_type = model.cardecinfo.mdtrt_cert_type;
                        model.cardecinfo.mdtrt_cert_no = model.cardecinfo.mdtrt_cert_no;
                        model.cardecinfo.ecToken = model.cardecinfo.ecToken;
						
                        // Copies the certificate number, certificate type and name from baseinfo
                        // into cardecinfo, so the card section passed on through _ryxxModel
                        // carries them.
                        model.cardecinfo.certno = model.baseinfo.certno;
                        model.cardecinfo.psn_cert_type = model.baseinfo.psn_cert_type;
                        model.cardecinfo.psn_name = model.baseinfo.psn_name;
                    }
                }
                else
                {
                    isFlag = _readCard.Invoke(out model);
                }
            }
            else
            {
                // Stays empty unless the Shaanxi off-site branch sets it from the selection
                // dialog.
                String insuplc_admdrv = "";
				// Cases match by value whatever their order. Any text that matches no case,
				// including an empty one, takes the ID-document path through the default label.
				switch (C就医凭证.Text)
                {
                    case "01.医保电子凭证":
                        if (_isDzpzQuery)
                        {
                            isFlag = InterfaceMethod.I1162(out model);
                        }
                        else
                        {
							// Success here depends only on a non-null result. A return value that
							// is not an I1101Model turns into null through the 'as' cast.
							model = MzZyClass.ReflectionYbMethod("ReadYbdzpz1162", new Object[] { Tmdtrt_cert_no.Text.Trim(), t姓名.Text.Trim() }) as I1101Model;
							isFlag = model != null;
                        }
                        break;
                    case "02.身份证件":
                    default:
                        // Under the Shaanxi interface a typed number is required, and the user
                        // must choose local or off-site before the query.
                        if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.陕西省医保接口)
                        {
                            if (string.IsNullOrWhiteSpace(sfzhm))
                            {
                                Tmdtrt_cert_no.Focus();
                                SkqMess.Message("请录入身份证号码！");
                                return;
                            }
                            Frm本异地选择 dlg = new Frm本异地选择();
                            if (DialogResult.OK == dlg.ShowDialog())
                            {
                                // For off-site, the number is rewritten as "SFZ;number;name". For
                                // example, number "123" and name "AB" give "SFZ;123;AB", which is
                                // used as both mdtrt_cert_no and certno below.
                                if (!dlg._isbd)
                                {
                                    //就医地选择
                                    sfzhm = $"SFZ;{sfzhm}" + ";" + $"{t姓名.Text.Trim()}";
                                    insuplc_admdrv = dlg._insuplc_admdvs;
                                }
                                // A form shown with ShowDialog is not disposed when it closes, so
                                // both branches dispose it.
                                dlg.Dispose();//释放选择窗体，提高效率
                            }
                            else
                            {
                                dlg.Dispose();//释放选择窗体，提高效率
                                return;
                            }
                        }
                        // The voucher type and the person certificate type both take the code
                        // before the first '.' of their combo text.
                        I1101CardecinfoModel cardecinfoModel = new I1101CardecinfoModel()
                        {
                            mdtrt_cert_type = medical.Split('.')[0],
                            mdtrt_cert_no = sfzhm,
                            psn_cert_type = T证件类型.Text.Split('.')[0],
                            certno = sfzhm,
                            psn_name = t姓名.Text.Trim(),
                            insuplc_admdvs = insuplc_admdrv
                        };
						// With _isSfzQuery, I1101 is always used. Otherwise I1101 is used only
						// when the number box is shown and a number was typed; if not, ReadSfz1101
						// gets the full certificate-type text, the number and the name.
						if (_isSfzQuery)
                        {
                            isFlag = InterfaceMethod.I1101(cardecinfoModel, out model);
                        }
                        else
                        {
                            if (_isShowSfzText && sfzhm.Length > 0)
                            {
                                isFlag = InterfaceMethod.I1101(cardecinfoModel, out model);
                            }
                            else
                            {
                                model = MzZyClass.ReflectionYbMethod("ReadSfz1101", new Object[] { T证件类型.Text, Tmdtrt_cert_no.Text.Trim(), t姓名.Text.Trim() }) as I1101Model;
                                isFlag = model != null;
                            }
                        }
                        break;
                    case "03.社会保障卡":
                        if (_isShbzkQuery)
                        {
                            isFlag = InterfaceMethod.I1161(out model);
                        }
                        else
                        {
                            model = MzZyClass.ReflectionYbMethod("ReadShbzk1161", new Object[] { Tmdtrt_cert_no.Text.Trim(), t姓名.Text.Trim() }) as I1101Model;
                            isFlag = model != null;
                        }
                        break;
                    case "04.终端扫码":
                        // Terminal scan and terminal face always go through the reflection route,
                        // whatever the flags say.
                        model = MzZyClass.ReflectionYbMethod("ZhongDuanSaoMa", new Object[] { Tmdtrt_cert_no.Text.Trim(), t姓名.Text.Trim() }) as I1101Model;
                        isFlag = model != null;
                        break;
                    case "05.终端扫脸":
                        model = MzZyClass.ReflectionYbMethod("ZhongDuanSaoLian", new Object[] { Tmdtrt_cert_no.Text.Trim(), t姓名.Text.Trim() }) as I1101Model;
                        isFlag = model != null;
                        break;
                }
            }


            // A false flag, a null model, a null baseinfo or an empty psn_no all end here
            // silently, and _ryxxModel is not reassigned.
            if (!isFlag || string.IsNullOrEmpty(model?.baseinfo?.psn_no))
            {
                return;
            }

            // Built from the model's sections before the code-to-name translation lines below run.
            _ryxxModel = new RyxxModel()
            {
                baseinfo = model.baseinfo,
                insuinfo = model.insuinfo,
                idetinfo = model.idetinfo,
                cardecinfo = model.cardecinfo
            };

            // Turns the certificate type, gender and ethnicity codes into dictionary names for
            // display in the group box.
            model.baseinfo.psn_cert_type = MyYbPublic.GetYbDictMc("psn_cert_type", model.baseinfo.psn_cert_type);
            model.baseinfo.gend = MyYbPublic.GetYbDictMc("gend", model.baseinfo.gend);
            model.baseinfo.naty = MyYbPublic.GetYbDictMc("naty", model.baseinfo.naty);

            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.陕西省医保接口)
            {
                // Reads the wallet balance from the exp_content text. If the conversion gives
                // null, medIns_wallet_balance is left as the interface set it.
                ShanXiShengExpContent ss = model.baseinfo.exp_content.ToStr().ToModel<ShanXiShengExpContent>();
                if (ss != null)
                {
                    model.baseinfo.medIns_wallet_balance = ss.medIns_wallet_balance;
                }
            }

            // The read-only boxes are named T plus a baseinfo property name, for example Tpsn_no
            // and TmedIns_wallet_balance.
            GroupBoxShowValue.ModelPropertyToGroupBox(model.baseinfo, groupBox1);
            // The Chinese column headers set here are the keys that the sort, B确定_Click and the
            // later queries (参保区划) read. Renaming one breaks those lookups.
            DataTable dtInsuinfo = model.insuinfo.ToSkqDataTable(new Dictionary<string, string>
            {
                {"balc","余额"},
                {"insutype","险种类型"},
                {"psn_type","人员类别"},
                {"psn_insu_stas","参保状态"},
                {"psn_insu_date","参保日期"},
                {"paus_insu_date","暂停日期"},
                {"cvlserv_flag","公务员"},
                {"insuplc_admdvs","参保区划"},
                {"emp_name","单位名称"}
            });
            // Code map for the 参保状态 column: "1" becomes 正常 and "2" becomes 暂停. It is passed to the
            // translation together with the dictionary lookups.
            Dictionary<string, Dictionary<string, string>> dictionaryDictionary = new Dictionary<string, Dictionary<string, string>>
            {
                {
                    "参保状态", new Dictionary<string, string>
                    {
                        {
                            "1",
                            "正常"
                        },
                        {
                            "2",
                            "暂停"
                        }
                    }
                }
            };
            // B确定_Click keeps only the text before the first '.' of these columns, so the code
            // must stay at the front of the translated text.
            MyYbPublic.GetYbDictMc(ref dtInsuinfo, new Dictionary<string, string>
            {
                {"险种类型", "insutype"},
                {"人员类别", "psn_type"},
                {"公务员", "cvlserv_flag"}
            }, dictionaryDictionary);

            _bsInsuinfo.DataSource = dtInsuinfo;
            // Highest balance first, then by status. MoveFirst therefore selects the richest
            // coverage; for example, with balances 0 and 120 the 120 row becomes current.
            _bsInsuinfo.Sort = "余额 DESC,参保状态";
            C1GridSet.C1GridCs(myC1FlexGrid2, _bsInsuinfo);
            _bsInsuinfo.MoveFirst();
            DataTable dtIdetinfo = model.idetinfo.ToSkqDataTable(new Dictionary<string, string>
            {
                {"psn_idet_type","人员身份类别"},
                {"psn_type_lv","人员类别等级"},
                {"memo","备注"},
                {"begntime","开始时间"},
                {"endtime","结束时间"}
            });
            MyYbPublic.GetYbDictMc(ref dtIdetinfo, new Dictionary<string, string>
            {
                {"人员身份类别", "psn_idet_type"},
                {"人员类别等级", "disa_lv"}
            });
            C1GridSet.C1GridCs(myC1FlexGrid1, dtIdetinfo);

            // Presets from the first sorted coverage row. Insurance code "310" selects 普通门诊 and
            // "390" selects 门诊统筹; any other code leaves C医疗类别 as it was.
            if (_bsInsuinfo.Current is DataRowView drv)
            {
                String lb = drv["险种类型"].ToStr().Split('.')[0];
                MyYbPublic.SetComboValue(C险种类型, lb);
                if (lb.Equals("310"))
                {
                    MyYbPublic.SetComboValue(C医疗类别, "普通门诊");
                }
                else if (lb.Equals("390"))
                {
                    MyYbPublic.SetComboValue(C医疗类别, "门诊统筹");
                }
            }
            SkqMess.Message("查询成功!", 1, null);
        }

        /// <summary>
        /// Needs a person number, a stored result and at least one coverage row. It turns the
        /// selected grid rows back into models and closes with OK.
        /// </summary>
        private void B确定_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Tpsn_no.Text.Trim()) || _ryxxModel == null || _ryxxModel.insuinfo.Count == 0)
            {
                SkqMess.Message("请查询后继续！");
                return;
            }

            // Cleared first, so if no coverage row is current the caller cannot receive a coverage
            // picked on an earlier confirm.
            _ryxxModel.insuinfoModel = null;
            if (!(_bsInsuinfo.Current is DataRowView drv))
            {
                SkqMess.Message("请选择参保信息！");
                return;
            }

            // Each coded column is cut back to its code with Split('.')[0]. For example, "A.B"
            // gives "A", and a value without a dot passes through whole. The balance is converted
            // with ToDecimal.
            _ryxxModel.insuinfoModel = new I1101InsuinfoModel()
            {
                insuplc_admdvs = drv["参保区划"].ToStrTrim(),
                insutype = drv["险种类型"].ToStr().Split('.')[0],
                psn_type = drv["人员类别"].ToStr().Split('.')[0],
                psn_insu_stas = drv["参保状态"].ToStr().Split('.')[0],
                balc = drv["余额"].ToDecimal(),
                psn_insu_date = drv["参保日期"].ToStrTrim(),
                paus_insu_date = drv["暂停日期"].ToStrTrim(),
                cvlserv_flag = drv["公务员"].ToStr().Split('.')[0],
                emp_name = drv["单位名称"].ToStrTrim()
            };

            // Set only when a chronic-disease filing row is current, which means only after a
            // filing query on that tab; otherwise it stays null.
            _ryxxModel.mbxxModel = null;
            if (_bsMb.Current is DataRowView drv1)
            {
                _ryxxModel.mbxxModel = new I5301FeedetailModel()
                {
                    opsp_dise_code = drv1["病种代码"].ToStrTrim(),
                    opsp_dise_name = drv1["病种名称"].ToStrTrim()
                };
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The focus is set here because a control can take focus only once the form is visible.
        /// When the selector is hidden, the voucher is forced to ID document.
        /// </summary>
        private void Frm查询参保人信息_Shown(object sender, EventArgs e)
        {
            if (!_isShowSel)
            {
                C就医凭证.Text = "02.身份证件";
            }
            else
            {
                Tmdtrt_cert_no.Focus();
            }
        }

        /// <summary>
        /// Also runs from Load and from Shown, so every voucher change, including those, empties
        /// the number box. Only vouchers 01 and 02 can show panel4.
        /// </summary>
        private void C就医凭证_SelectedIndexChanged(object sender, EventArgs e)
        {
            Tmdtrt_cert_no.Text = "";
            panel4.Visible = false;
            if (!_isShowSel)
            {
                B查询.Text = "查询人员信息";
            }
            else
            {
                switch (C就医凭证.Text)
                {
                    case "01.医保电子凭证":
                        B查询.Text = "读电子凭证";
                        panel4.Visible = _isDzpzShowSfzText;
                        break;
                    case "02.身份证件":
                        {
                            panel4.Visible = _isShowSfzText;
                            B查询.Text = "身份证查询";
                            break;
                        }
                    case "03.社会保障卡":
                        B查询.Text = "读社保卡";
                        break;
                    case "04.终端扫码":
                        B查询.Text = "终端扫码";
                        break;
                    case "05.终端扫脸":
                        B查询.Text = "终端扫脸";
                        break;
                }
            }
            Tmdtrt_cert_no.Focus();
        }

        /// <summary>
        /// Double-clicking a coverage row confirms it, the same as the 确定 button.
        /// </summary>
        private void myC1FlexGrid2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            B确定_Click(sender, e);
        }

        /// <summary>
        /// Sends psn_no, the code parts of the insurance type and medical category, the start date,
        /// the coverage area and the card ecToken (null when there is no cardecinfo). When I2001
        /// returns false or a null model, the grid stays as IsQueryRyxx cleared it.
        /// </summary>
        private void Bdyjc_Click(object sender, EventArgs e)
        {
            if (!IsQueryRyxx(myC1FlexGrid3)) return;
            if (!GetBsInsuinfo(out DataRow dr)) return;

            if (!InterfaceMethod.I2001(Tpsn_no.Text, C险种类型.Text.Split('.')[0], C医疗类别.Text.Split('.')[0],
                    myDateTimePicker1.Value, dr["参保区划"].ToStrTrim(),
                    _ryxxModel.cardecinfo?.ecToken, out I2001Model model) || model == null)
            {
                SkqMess.Message("查询成功!", 1, null);
            }
            else
            {
                DataTable dt = model.trtinfo.ToSkqDataTable(new Dictionary<string, string>
                {
                    {"psn_no","人员编号"},
                    {"trt_chk_type","待遇检查类型"},
                    {"fund_pay_type","基金支付类型"},
                    {"trt_enjymnt_flag","基金款项待遇享受标志"},
                    {"begndate","开始日期"},
                    {"enddate","结束日期"},
                    {"trt_chk_rslt","待遇检查结果"}
                });

                MyYbPublic.GetYbDictMc(ref dt,
                    new Dictionary<string, string>
                    {
                        {"待遇检查类型", "trt_chk_type"},
                        {"基金支付类型", "fund_pay_type"},
                        {"基金款项待遇享受标志", "trt_enjymnt_flag"}
                    });

                // Keeps only the first 10 characters of each date, so "yyyy-MM-dd HH:mm:ss"
                // becomes "yyyy-MM-dd". Shorter values are left unchanged.
                foreach (DataRow r in dt.Rows)
                {
                    String d = r["开始日期"].ToStrTrim();
                    r["开始日期"] = d.Length > 10 ? d.Substring(0, 10) : d;

                    d = r["结束日期"].ToStrTrim();
                    r["结束日期"] = d.Length > 10 ? d.Substring(0, 10) : d;
                }

                C1GridSet.C1GridCs(myC1FlexGrid3, dt);
                SkqMess.Message("查询成功!", 1, null);
            }
        }

        /// <summary>
        /// Clears the given grid with an empty table before the check, so the grid is blank even
        /// when the check fails. Tpsn_no is only filled by a successful query.
        /// </summary>
        private bool IsQueryRyxx(MyC1FlexGrid grid)
        {
            C1GridSet.C1GridCs(grid, new DataTable());
            if (string.IsNullOrEmpty(Tpsn_no.Text))
            {
                SkqMess.Message("请查询后继续!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gives the DataRow behind the coverage grid's current row. It shows a message and returns
        /// false when there is none.
        /// </summary>
        private bool GetBsInsuinfo(out DataRow dr)
        {
            dr = null;
            if (!(_bsInsuinfo.Current is DataRowView drv))
            {
                SkqMess.Message("请查询、选择参保信息后继续！");
                return false;
            }

            dr = drv.Row;
            return true;
        }

        /// <summary>
        /// Sends the person number, the code part of the business application type and the coverage
        /// area. An empty or null result leaves the grid cleared.
        /// </summary>
        private void B定点信息查询_Click(object sender, EventArgs e)
        {
            if (!IsQueryRyxx(myC1FlexGrid4)) return;
            if (!GetBsInsuinfo(out DataRow dr)) return;

            var psnfixmedin = InterfaceMethod.I5302(Tpsn_no.Text, myComboBox3.Text.Split('.')[0],
                dr["参保区划"].ToStrTrim());
            if (psnfixmedin == null || psnfixmedin.Count == 0)
            {
                SkqMess.Message("查询成功!", 1, null);
            }
            else
            {
                DataTable dt = psnfixmedin.ToSkqDataTable(new Dictionary<string, string>
                {
                    {"psn_no","人员编号"},
                    {"insutype","险种类型"},
                    {"fix_srt_no","定点排序号"},
                    {"fixmedins_code","定点医药机构编号"},
                    {"fixmedins_name","定点医药机构名称"},
                    {"begndate","开始日期"},
                    {"enddate","结束日期"},
                    {"memo","备注"},
                });
                MyYbPublic.GetYbDictMc(ref dt, new Dictionary<string, string>
                {
                    {"险种类型", "insutype"}
                });

                C1GridSet.C1GridCs(myC1FlexGrid4, dt);
                SkqMess.Message("查询成功!", 1, null);
            }
        }

        /// <summary>
        /// Needs a current coverage row, whose area goes to the filing dialog with the person
        /// number, name and application-type code.
        /// </summary>
        private void B人员定点备案_Click(object sender, EventArgs e)
        {
            if (!GetBsInsuinfo(out DataRow dr)) return;
            Frm人员定点备案 frm = new Frm人员定点备案(Tpsn_no.Text, Tpsn_name.Text,
                myComboBox3.Text.Split('.')[0], dr["参保区划"].ToStrTrim());
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Only the person number and name go to the revoke dialog; the area and serial are empty
        /// strings.
        /// </summary>
        private void B人员定点备案撤销_Click(object sender, EventArgs e)
        {
            Frm备案撤销 han = new Frm备案撤销("人员定点备案", Tpsn_no.Text.Trim(), Tpsn_name.Text, "", "");
            han.ShowDialog();
            han.Dispose();
        }

        /// <summary>
        /// The headers set below are the keys read by B确定_Click (病种代码, 病种名称) and by revoke (人员编号,
        /// 人员姓名, 参保地区划, 待遇申报流水号).
        /// </summary>
        private void B慢特病备案查询_Click(object sender, EventArgs e)
        {
            if (!IsQueryRyxx(myC1FlexGrid5)) return;
            if (!GetBsInsuinfo(out DataRow dr)) return;

            var psnfixmedin = InterfaceMethod.I5301(Tpsn_no.Text, dr["参保区划"].ToStrTrim());
            if (psnfixmedin == null || psnfixmedin.Count == 0)
            {
                SkqMess.Message("查询成功!", 1, null);
            }
            else
            {
                DataTable dt = psnfixmedin.ToSkqDataTable(new Dictionary<string, string>
                {
                    {"trtDclaDetlSn","待遇申报流水号"},
                    {"psn_no","人员编号"},
                    {"psn_name","人员姓名"},
                    {"insutype","险种类型"},
                    {"tel","联系电话"},
                    {"addr","联系地址"},
                    {"certno","证件号码"},
                    {"opsp_dise_code","病种代码"},
                    {"opsp_dise_name","病种名称"},
                    {"dise_type_code","病种类别"},
                    {"diag_dr_codg","诊断医师编码"},
                    {"diag_dr_name","诊断医师姓名"},
                    {"hosp_ide_date"," 医院鉴定日期"},
                    {"ide_fixmedins_no","鉴定机构编号"},
                    {"ide_fixmedins_name","鉴定机构名称"},
                    {"insu_optins","参保地区划"},
                    {"mdtrtareaAdmdvs","就医地区划"},
                    {"begndate","开始日期"},
                    {"enddate","结束日期"}
                });

                // After these lines the first filing is the current row, which confirm, edit and
                // revoke use unless the user picks another.
                _bsMb.DataSource = dt;
                _bsMb.MoveFirst();
                C1GridSet.C1GridCs(myC1FlexGrid5, _bsMb);
                SkqMess.Message("查询成功!", 1, null);
            }
        }

        private void B慢特病备案新增_Click(object sender, EventArgs e)
        {
            B慢特病备案修改AddEdit(null);
        }

        private void B慢特病备案修改_Click(object sender, EventArgs e)
        {
            if (!(_bsMb.Current is DataRowView drv))
            {
                SkqMess.Message("请查询并且选择记录后继续！");
                return;
            }

            B慢特病备案修改AddEdit(drv.Row);
        }

        /// <summary>
        /// With a null row, it builds a detached new row of a three-column table that holds the
        /// queried person number and name and an empty serial. With an existing row, the dialog
        /// gets the grid's own bound row.
        /// </summary>
        private void B慢特病备案修改AddEdit(DataRow dr)
        {
            Frm慢特病备案 han;
            if (dr == null)
            {
                DataTable table = new DataTable();
                table.Columns.Add("人员编号", typeof(string));
                table.Columns.Add("人员姓名", typeof(string));
                table.Columns.Add("待遇申报流水号", typeof(string));
                dr = table.NewRow();
                dr["人员编号"] = Tpsn_no.Text.Trim();
                dr["人员姓名"] = Tpsn_name.Text.Trim();
            }

            han = new Frm慢特病备案(dr);
            han.ShowDialog();
            han.Dispose();
        }

        /// <summary>
        /// Every value for the revoke dialog comes from the selected filing row, not from the
        /// base-info boxes.
        /// </summary>
        private void B慢特病备案撤销_Click(object sender, EventArgs e)
        {
            if (!(_bsMb.Current is DataRowView drv))
            {
                SkqMess.Message("请查询并且选择记录后继续！");
                return;
            }

            Frm备案撤销 han = new Frm备案撤销("人员慢特病备案", drv["人员编号"].ToStrTrim(), drv["人员姓名"].ToStrTrim(),
                drv["参保地区划"].ToStr(), drv["待遇申报流水号"].ToStrTrim());
            han.ShowDialog();
            han.Dispose();

        }

        /// <summary>
        /// Uses its own person-number box, so it runs without a prior query. The dates are sent as
        /// picker text, and the page number and page size as NumericUpDown text (page at least 1,
        /// size 20 to 9999, default 100).
        /// </summary>
        private void B在院_Click(object sender, EventArgs e)
        {
            var inData = new { psn_no = textBox1.Text.Trim(), begntime = myDateTime101.dateTimePicker1.Text,
                endtime = myDateTime101.dateTimePicker2.Text, page_num = N当前页数.Text, page_size = N数据量.Text };

            var psnfixmedin = InterfaceMethod.I5303(inData, "");
            if (psnfixmedin == null || psnfixmedin.Count == 0)
            {
                SkqMess.Message("查询成功!", 1, null);
            }
            else
            {
                DataTable dt = psnfixmedin.ToSkqDataTable(
                    new Dictionary<string, string>
                    {
                        {"mdtrt_id", "就诊ID"},
                        {"psn_no","人员编号"},
                        {"psn_cert_type","人员证件类型"},
                        {"certno","证件号码"},
                        {"psn_name","人员姓名"},
                        {"gend","性别"},
                        {"brdy","出生日期"},
                        {"age","年龄"},
                        {"insutype","险种类型"},
                        {"begndate","开始日期"},
                        {"med_type","医疗类别"},
                        {"ipt_otp_no","住院门诊号"},
                        {"out_flag","异地标志"},
                    }
                );

                MyYbPublic.GetYbDictMc(ref dt, new Dictionary<string, string>
                {
                    {"人员证件类型", "psn_cert_type"},
                    {"性别", "gend"},
                    {"险种类型", "insutype"},
                    {"医疗类别", "med_type"}
                });

                C1GridSet.C1GridCs(myC1FlexGrid6, dt);
                SkqMess.Message("查询成功!", 1, null);
            }
        }

        /// <summary>
        /// The date range is stretched to whole days: the start gets 00:00:00 and the end gets
        /// 23:59:59.
        /// </summary>
        private void B转院_Click(object sender, EventArgs e)
        {
            if (!IsQueryRyxx(myC1FlexGrid7)) return;
            if (!GetBsInsuinfo(out DataRow dr)) return;

            var psnfixmedin = InterfaceMethod.I5304(Tpsn_no.Text, $"{myDateTime102.dateTimePicker1.Text} 00:00:00",
                $"{myDateTime102.dateTimePicker2.Text} 23:59:59", dr["参保区划"].ToStrTrim());
            if (psnfixmedin == null || psnfixmedin.Count == 0)
            {
                SkqMess.Message("查询成功!", 1, null);
            }
            else
            {
                DataTable dt = psnfixmedin.ToSkqDataTable(new Dictionary<string, string>
                {
                    {"insutype","险种类型"},
                    {"dcla_souc","申报来源"},
                    {"psn_no","人员编号"},
                    {"psn_cert_type","人员证件类型"},
                    {"certno","证件号码"},
                    {"psn_name","人员姓名"},
                    {"gend","性别"},
                    {"brdy","出生日期"},
                    {"tel","联系电话"},
                    {"addr","联系地址"},
                    {"insu_optins","参保机构医保区划"},
                    {"emp_name","单位名称"},
                    {"diag_code","诊断代码"},
                    {"diag_name","诊断名称"},
                    {"dise_cond_dscr","疾病病情描述"},
                    {"reflin_medins_no","转往定点医药机构编号"},
                    {"reflin_medins_name","转往医院名称"},
                    {"out_flag","异地标志"},
                    {"refl_date","转院日期"},
                    {"refl_rea","转院原因"},
                    {"begndate","开始日期"},
                    {"enddate","结束日期"},
                    {"hosp_agre_refl_flag","医院同意转院标志"},
                    {"opter_id","经办人ID"},
                    {"opter_name","经办人姓名"},
                    {"opt_time","经办时间"}
                });

                MyYbPublic.GetYbDictMc(ref dt, new Dictionary<string, string>
                {
                    {"险种类型", "insutype"},
                    {"申报来源", "dcla_souc"},
                    {"人员证件类型", "psn_cert_type"},
                    {"性别", "gend"},
                    {"异地标志", "out_flag"},
                    {"医院同意转院标志", "hosp_agre_refl_flag"}
                });

                C1GridSet.C1GridCs(myC1FlexGrid7, dt);
                SkqMess.Message("查询成功!", 1, null);
            }
        }

        /// <summary>
        /// Sends only the queried person number and name; the area and serial are empty strings.
        /// </summary>
        private void B转院备案撤销_Click(object sender, EventArgs e)
        {
            Frm备案撤销 han = new Frm备案撤销("转院备案", Tpsn_no.Text.Trim(), Tpsn_name.Text, "", "");
            han.ShowDialog();
            han.Dispose();
        }
    }
}
