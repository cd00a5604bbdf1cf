/*
 * Backs a form with two tabs for DRG/DIP exit applications on the national medical insurance
 * interface. Each query button reads its filter boxes, wraps them as { data = ... } under a
 * transaction code (3601, 3603 or 3604), and sends them through InterfaceMethod._runBase.Invoke.
 * It converts the reply to a typed model and turns its lists into DataTables whose Chinese column
 * headers come from a key map, then binds them to the grids. The exit-application result is held
 * in _bsZb, and DrgEdit reads the selected row from it. After a new application or a successful
 * edit, the first-tab query runs again. The toolbar buttons open other forms as docked windows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using C1.Win.C1FlexGrid;
using Almenix.Model;
using Almenix.MyClass;
using Almenix.Yb医保结算清单;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.C1Grid;
using ZnHisInterface;

namespace Almenix.MyDrg分组付费
{
    /// <summary>
    /// 3601【a】(国家医保) [1.1.1]DRG/DIP 申请退出查询码2220
    /// 3603【a】(国家医保) [1.1.3.1]DRG/DIP 申请退出修改（审核）码 2222
    /// 3604【a】(国家医保) [1.1.4]DRG/DIP 申请审核结算目录信息+意见+预结算基金分项查询2223
    /// </summary>
    public partial class FrmDrg分组付费管理 : DockContent
    {
        public FrmDrg分组付费管理()
        {
            InitializeComponent();
        }
        private void FrmDrg管理_Load(object sender, EventArgs e)
        {
            MyYbPublic.SetYbdmCombo("EXIT_TYPE", T申请退出类型, true);
            // The institution filter defaults to IybPublic._yyBm but stays editable, so the user
            // can query another code.
            T定点机构编号.Text = IybPublic._yyBm;
        }

        #region 查询
        /// <summary>
        /// Holds the latest 3601 result; its Current row is what DrgEdit acts on, so replacing
        /// DataSource also changes which record an edit targets.
        /// </summary>
        private readonly BindingSource _bsZb = new BindingSource();
        private void B查询_Click(object sender, EventArgs e)
        {
            // Runs before any validation, so the grid is prepared even when the request below
            // fails or returns no rows.
            myC1FlexGrid1.C1GridQueryCs();
            // Items shaped "code.name" send only the part before the first dot, e.g. "1.有效" sends
            // "1"; blank text splits into one empty element, so "" is sent.
            string appy_exit_type = T申请退出类型.Text.Trim().Split('.')[0];
            string setl_id = T结算ID.Text.Trim();
            string psn_no = T人员编号.Text.Trim();
            string vali_flag = T有效标志.Text.Trim().Split('.')[0];
            string fixmedins_code = T定点机构编号.Text.Trim();
            var dataInput = new
            {
                appy_exit_type = appy_exit_type,
                setl_id = setl_id,
                psn_no = psn_no,
                vali_flag = vali_flag,
                fixmedins_code = fixmedins_code
            };
            // On failure this handler returns without its own message; _msg is not used here.
            bool isOk = InterfaceMethod._runBase.Invoke(
                new RunInModel("3601", "", InterfaceMethod._sign_no, new { data = dataInput }), out object outData, out string _msg);
            if (!isOk) return;
            var resModel = AlmenixPublic.ObjectToModel<I3601Model>(isOk, outData);
            // A missing data list and an empty list are told apart, each with its own message, and
            // neither touches the grid or _bsZb.
            if (resModel?.data == null)
            {
                "当前返回数据为空!".Message();
                return;
            }
            if (resModel.data.Count == 0)
            {
                "当前无明细记录!".Message();
                return;
            }
            // Keys are response field names and values become column headers; DrgEdit reads rows
            // by the headers "人员姓名" and "申请审核结算目录ID", so renaming those values breaks editing.
            Dictionary<string, string> dicKeys = new Dictionary<string, string>
            {
                {"appy_chk_setl_list_id", "申请审核结算目录ID"},
                {"serv_matt_inst_id", "服务事项实例ID"},
                {"serv_matt_node_inst_id", "服务事项环节实例ID"},
                {"mdtrt_id", "就诊id"},
                {"setl_id", "结算id"},
                {"psn_no", "人员编号"},
                {"psn_name", "人员姓名"},
                {"psn_cert_type", "人员证件类型"},
                {"certno", "证件号码"},
                {"insutype", "险种类型"},
                {"adm_time", "入院时间"},
                {"dscg_time", "出院时间"},
                {"setl_time", "结算时间"},
                {"medcasno", "病案号"},
                {"rx_drord_no", "处方医嘱号"},
                {"drg_codg", "DRG编码"},
                {"drg_name", "DRG名称"},
                {"pay_std_amt", "支付标准金额"},
                {"exit_fund_payamt", "退出基金支付金额"},
                {"drg_fund_payamt", "DRG基金支付金额"},
                {"appy_exit_type", "申请退出类型"},
                {"exit_type", "退出类型"},
                {"exit_rea", "退出原因"},
                {"fund_cap", "基金封顶线"},
                {"drg_admdvs", "DRG医保区划"},
                {"vali_flag", "有效标志"},
                {"rchk_flag", "复核标志"},
                {"rid", "数据唯一记录号"},
                {"updt_time", "数据更新时间"},
                {"crter_id", "创建人id"},
                {"crter_name", "创建人姓名"},
                {"crte_time", "创建时间"},
                {"crte_optins_no", "创建机构编号"},
                {"opter_id", "经办人id"},
                {"opter_name", "经办人姓名"},
                {"opt_time", "经办时间"},
                {"optins_no", "经办机构编号"},
                {"poolarea_no", "统筹区编号"},
                {"setl_listsn", "结算清单流水号"},
                {"evt_inst_id", "事件实例ID"},
                {"fixmedins_code", "定点医药机构编号"},
                {"fixmedins_name", "定点医药机构名称"},
                {"memo", "备注"},
            };
            DataTable dt = resModel.data.ToSkqDataTable(dicKeys);
            // Each key is a column header produced by dicKeys above, paired with a field code
            // passed to MyYbPublic.GetYbDictMc; dt is passed by ref and may be replaced.
            MyYbPublic.GetYbDictMc(ref dt, new Dictionary<string, string>
            {
                {"有效标志", "vali_flag"},
                {"退出类型", "exit_type"},
                {"申请退出类型", "exit_type"},
            });
            _bsZb.DataSource = dt;
            C1GridSet.C1GridCs(myC1FlexGrid1, _bsZb);
            "数据查询成功!".Message(1, null);
        }
        #endregion
        /// <summary>
        /// 保存
        /// </summary>        
        private void DRG退出申请保存_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the refresh below runs only after it closes, whatever the
            // user did in it.
            var frm = new FrmDrg分组付费退出申请();
            frm.ShowDialog();
            frm.Dispose();
            B查询_Click(sender, e);
        }

        private void DRG退出申请修改为有效_Click(object sender, EventArgs e)
        {
            DrgEdit("1");
        }

        private void DRG退出申请修改为无效_Click(object sender, EventArgs e)
        {
            DrgEdit("0");
        }
        /// <summary>
        /// 修改DRG退出申请的有效标志
        /// </summary>
        private void DrgEdit(string vali_flag)
        {
            // Current is not a DataRowView when no query has bound rows yet or the result has no
            // selection, so the edit stops with a prompt.
            if (!(_bsZb.Current is DataRowView drv))
            { "请选择记录后继续！".Message(); return; }
            // The prompt names the person and the target state, e.g. vali_flag "0" asks to change
            // to 无效; Cancel aborts before any request.
            if (!$"【{drv["人员姓名"]}】真的要修改为【{(vali_flag == "0" ? "无效" : "有效")}】吗？".MessageOKCancel()) return;
            // 3603 takes data as an array holding one object, unlike the single object sent for
            // 3601 and 3604.
            var dataInput = new object[]
            {
                new
                {
                    // The application ID comes from the selected grid row, not from any filter
                    // box.
                    appy_chk_setl_list_id = drv["申请审核结算目录ID"].ToStrTrim(),
                    vali_flag,
                }
            };

            bool isOk = InterfaceMethod._runBase.Invoke(
                new RunInModel("3603", "", InterfaceMethod._sign_no, new { data = dataInput }), out object outData, out string _msg);
            if (!isOk) return;
            var resModel = AlmenixPublic.ObjectToModel<I3603Model>(isOk, outData);
            if (resModel.data == null) return;
            // A non-blank server message is shown first whatever the code, so a failure shows only
            // that message and a success shows it before the success prompt.
            if (!string.IsNullOrWhiteSpace(resModel.data.message)) resModel.data.message.Message();
            // Only code "0" counts as success and triggers the refresh.
            if (resModel.data.code == "0")
            {
                $"【{drv["人员姓名"]}】修改为【{(vali_flag == "0" ? "无效" : "有效")}】成功！".Message();
                // Null sender and args are accepted because the query handler does not read them.
                B查询_Click(null, null);
            }
        }
        #region 结算基金分项查询
        /// <summary>
        /// 结算基金分项查询
        /// </summary>
        private void B结算基金分项查询_Click(object sender, EventArgs e)
        {
            // Both grids on the second tab are prepared because one 3604 call fills both.
            myC1FlexGrid2.C1GridQueryCs();
            myC1FlexGrid3.C1GridQueryCs();
            // These three filters are sent as typed and trimmed, with no code splitting as on the
            // first tab.
            string appy_chk_setl_list_id = T申请审核结算目录ID.Text.Trim();
            string setl_id = T结算ID1.Text.Trim();
            string psn_no = T人员编号1.Text.Trim();
            var dataInput = new
            {
                appy_chk_setl_list_id = appy_chk_setl_list_id,
                setl_id = setl_id,
                psn_no = psn_no
            };
            bool isOk = InterfaceMethod._runBase.Invoke(
                new RunInModel("3604", "", InterfaceMethod._sign_no, new { data = dataInput }), out object outData, out string _msg);

            if (!isOk) return;
            var resModel = AlmenixPublic.ObjectToModel<I3604Model>(isOk, outData);
            // Each missing list gets its own message, and execution continues rather than
            // returning.
            if (resModel?.appy_chk_opnn_evt_list == null)
            {
                "当前返回数据1为空!".Message();
            }
            if (resModel?.preSetl_invy_evt_list == null)
            {
                "当前返回数据2为空!".Message();
            }
            // Header map for the pre-settlement fund breakdown list bound to myC1FlexGrid2.
            Dictionary<string, string> dicKeys = new Dictionary<string, string>
            {
                {"drg_pre_setl_invy_id", "DRG预结算清单ID"},
                {"setl_id", "结算ID"},
                {"psn_no", "人员编号"},
                {"setl_list_sn", "结算清单流水号"},
                {"mdtrt_id", "就诊ID"},
                {"fund_pay_type", "基金支付类型"},
                {"poolarea_fund_pay_name", "统筹区基金支付类型名称"},
                {"fund_payamt", "基金支付金额"},
                {"exit_fund_payamt", "退出基金支付金额"},
                {"drg_fund_payamt", "DRG基金支付金额"},
                {"exit_type", "退出类型"},
                {"exit_rea", "退出原因"},
                {"appy_chk_setl_list_id", "申请审核结算目录ID"},
                {"fund_cap", "基金封顶线"},
                {"over_fund_cap", "超基金封顶线"},
                {"vali_flag", "有效标志"},
                {"rid", "数据唯一记录号"},
                {"crter_id", "创建人ID"},
                {"crter_name", "创建人姓名"},
                {"updt_time", "数据更新时间"},
                {"crte_optins_no", "创建机构编号"},
                {"opter_id", "经办人ID"},
                {"opter_name", "经办人姓名"},
                {"opt_time", "经办时间"},
                {"optins_no", "经办机构编号"},
                {"poolarea_no", "统筹区编号"},
                {"crte_time", "创建时间"},
            };
            // The pre-settlement list goes to the left grid and the opinion list to the right grid.
            var dt = resModel?.preSetl_invy_evt_list.ToSkqDataTable(dicKeys);
            C1GridSet.C1GridCs(myC1FlexGrid2, dt);

            // Header map for the review opinion list bound to myC1FlexGrid3; it shares several
            // audit fields with the map above.
            Dictionary<string, string> dicKeys1 = new Dictionary<string, string>
            {
                {"appy_chk_setl_list_opnn_id", "申请审核结算目录意见ID"},
                {"appy_chk_setl_list_id", "申请审核结算目录ID"},
                {"setl_id", "结算ID"},
                {"psn_no", "人员编号"},
                {"setl_list_sn", "结算清单流水号"},
                {"drg_dip_exit_opnn_type", "DRG按病种分值付费退出意见类型"},
                {"opnn", "处理意见"},
                {"opnn_time", "意见时间"},
                {"opnn_exit_type", "意见退出类型"},
                {"opnn_resper_name", "意见负责人姓名"},
                {"opnn_resper_id", "意见负责人ID"},
                {"opnn_resper_optins_no", "意见负责人经办机构编号"},
                {"drg_admdvs", "DRG医保区划"},
                {"vali_flag", "有效标志"},
                {"rid", "数据唯一记录号"},
                {"crter_id", "创建人ID"},
                {"crter_name", "创建人姓名"},
                {"updt_time", "数据更新时间"},
                {"crte_optins_no", "创建机构编号"},
                {"opter_id", "经办人ID"},
                {"opter_name", "经办人姓名"},
                {"opt_time", "经办时间"},
                {"optins_no", "经办机构编号"},
                {"poolarea_no", "统筹区编号"},
                {"crte_time", "创建时间"},
            };
            var dt1 = resModel?.appy_chk_opnn_evt_list.ToSkqDataTable(dicKeys1);
            C1GridSet.C1GridCs(myC1FlexGrid3, dt1);
            "数据查询成功!".Message(1, null);
        }
        #endregion
        /// <summary>
        /// 医保DRG分组查询
        /// </summary>
        private void BDRG分组结果查询_Click(object sender, EventArgs e)
        {
            // Each click passes a new form instance along with a name key to LoadDockForm.
            FrmIGjMainClass.LoadDockForm(new FrmDRG分组结果查询(), nameof(FrmDRG分组结果查询));
        }

        private void BDIP分组结果查询_Click(object sender, EventArgs e)
        {
            FrmIGjMainClass.LoadDockForm(new FrmDIP分组结果查询(), nameof(FrmDIP分组结果查询));
        }
        /// <summary>
        /// 结算清单质控结果查询
        /// </summary>
        private void B结算清单质控结果查询_Click(object sender, EventArgs e)
        {
            // The key passed here is a literal string rather than nameof of the form class, as the
            // two handlers above use.
            FrmIGjMainClass.LoadDockForm(new Frm国家医保结算清单质控结果查询(), "Frm国家医保医疗保障基金结算清单质控结果查询");
        }
    }
}
