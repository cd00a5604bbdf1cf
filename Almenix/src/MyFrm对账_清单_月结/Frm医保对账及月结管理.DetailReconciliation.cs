/*
 * Handles the form's month-end settlement, detail reconciliation and statement printing for the
 * medical insurance interface. The Hebei month-end actions send anonymous input objects to
 * interface transactions 9201 to 9204 through InterfaceMethod.Irun. Each response is turned into a
 * typed model, its list is mapped to a DataTable with Chinese captions, and the table is shown in
 * myC1FlexGrid6 or in a popup grid. The reconciliation buttons build a result table from the
 * form's shared _dtQuery and _dtFz tables, then pass it to SetDzMx, which binds it to _bsDzmx. The
 * balance filter, the correction dialog and the reversal dialog all work on the current row of
 * _bsDzmx. Printing collects header values in a Hashtable, adds an optional detail table, and
 * calls ZnGeneral.PrintQx with a template chosen by interface type and clearing category.
 */
using C1.Win.C1FlexGrid;
using Almenix.Model;
using Almenix.MyClass;
using Almenix.MyForm;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SkqExtensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZnCommon.C1Grid;
using ZnCommon.MyForm;
using ZnCommon.MyJsonModel;
using ZnCommon.MyJsonModel.WholeProvinceMsg;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnHisInterface;
using ZnHisInterface.MyPage;
using ZnHisInterface.YbSeting;

namespace Almenix.MyFrm对账_清单_月结
{
    public partial class Frm医保对账及月结管理 : WeifenLuo.WinFormsUI.Docking.DockContent
    {

        #region 山西代码

        #region 山西医保月结功能区

        #region 河北省

        /// <summary>
        /// Runs transaction 9201 for the month in myDateTimePicker3 with the given page number and
        /// size. The result rows go into myC1FlexGrid6, and the response model is stored in
        /// myPage3._pageModel. If the month check fails, the call fails, or the response has no
        /// rows, the method returns early and the grid is not rebound with new data.
        /// </summary>
        private void R河北月结查询(int pageNnum, int pageSize)
        {
            //检查是否输入年月
            if (!YbFyJsOrDzClass.IsMonth(myDateTimePicker3.Value)) { return; }
            ZnCommon.ZnClass.MyC1GridClass.C1GridQueryCs(myC1FlexGrid6);
            // clrYm is six digits, year then month. mdtrtCertNo takes the text before the first
            // '.', so "123.name" sends "123". Text with no dot is sent whole, and an empty box
            // sends an empty string. psnName uses the trimmed text, but mdtrtCertNo is not
            // trimmed.
            var input = new
            {
                clrYm = myDateTimePicker3.Value.ToString("yyyyMM"),
                psnName = textBox1.Text.Trim(),
                isPage = checkBox1.Checked,
                fixmedinsCode = IybPublic._yyBm,
                mdtrtCertNo = this.textBox1.Text.Split(new char[] { '.' })[0],
                pageNo = pageNnum,
                pageSize = pageSize
            };
            object bString;
            // Irun returns success as a bool and the raw response through bString. Both values are
            // then passed on to ObjectToModel.
            var bl = InterfaceMethod.Irun("9201", new { data = input }, out bString);
            if (!bl) { return; }
            var model = AlmenixPublic.ObjectToModel<I9201Model>(bl, bString);
            // The null-conditional check covers a null model and a null data list. An empty list
            // gets the same "no records" message.
            if (model?.data == null || model.data.Count == 0)
            {
                SkqMess.Message("当前无明细记录!");
                return;
            }
            //集合转DataTable
            var columnMaps = new Dictionary<string, string>
            {
                    { "feeClrId", "机构费用清算ID" },
                    { "clrAppyEvtId", "机构清算申请事件ID" },
                    { "fixmedinsCode", "定点医药机构编号" },
                    { "fixmedinsName", "定点医药机构名称" },
                    { "fixmedinsType", "定点医疗服务机构类型" },
                    { "fixBlngAdmdvs", "定点归属机构" },
                    { "finOptins", "财务经办机构" },
                    { "clrOptins", "清算经办机构" },
                    { "insutype", "险种" },
                    { "clrType", "清算类别" },
                    { "clrTypeLv2", "二级清算类别" },
                    { "clrYm", "清算年月" },
                    { "clrPsntime", "清算人次" },
                    { "medfeeSumamt", "医疗费总额" },
                    { "hiAgreSumfee", "医保认可费用总额" },
                    { "fundAppySum", "基金申报总额" },
                    { "dfrAmt", "应拨付金额" },
                    { "detSumamt", "扣款总金额" },
                    { "dpstSumamt", "预留金总金额" },
                    { "sumamtDetSumamt", "总控扣款总金额" },
                    { "actDfrAmt", "实际拨付金额" },
                    { "cashPayamt", "现金支付金额" },
                    { "acctPay", "个人账户支出" },
                    { "begndate", "开始日期" },
                    { "enddate", "结束日期" },
                    { "valiFlag", "有效标志" },
                    { "rid", "唯一记录号" },
                    { "updtTime", "更新时间" },
                    { "crterId", "创建人" },
                    { "crterName", "创建人姓名" },
                    { "crteTime", "创建时间" },
                    { "crteOptinsNo", "创建机构" },
                    { "opterId", "经办人" },
                    { "opterName", "经办人" },
                    { "optTime", "经办时间" },
                    { "optinsNo", "经办机构" },
                    { "poolareaNo", "统筹区" },
                    { "clrStas", "清算状态" }
                };
            DataTable dt = SkqModel.ToSkqDataTable(model.data, columnMaps);
            //绑定数据到表格控件
            ZnCommon.C1Grid.C1GridSet.C1GridCs(myC1FlexGrid6, dt);
            // The 9201 model becomes the pager's current model. The detail query below replaces it
            // with the 9204 model.
            myPage3._pageModel = model;
            SkqMess.Message("查询成功！", 1, null);
        }
        /// <summary>
        /// 明细查询
        /// </summary>
        private void B河北月结明细查询_Click(object sender, EventArgs e)
        {
            //检查是否输入年月
            if (!YbFyJsOrDzClass.IsMonth(myDateTimePicker3.Value)) return;
            // The check relies on C1GridCs leaving a BindingSource as the grid's DataSource. Any
            // other value means the month query has not filled the grid yet.
            if (myC1FlexGrid6.DataSource is not BindingSource bs) { SkqMess.Message("请月结查询后继续！"); return; }
            if (bs.Current is not DataRowView drv) { SkqMess.Message("请选择月结数据后继续！"); return; }
            // The three ids come from the selected month row, so the detail always matches that
            // row. pageSize 99999 asks for all detail rows in a single page, and no paging
            // controls are used here.
            var input = new
            {
                fixmedinsCode = drv["fixmedinsCode"],
                feeClrId = drv["feeClrId"],
                clrAppyEvtId = drv["clrAppyEvtId"],
                pageNo = 1,
                pageSize = 99999
            };
            object bString;
            // The month check above only validates the picker, because the clearing month itself
            // is identified by feeClrId and clrAppyEvtId.
            var bl = InterfaceMethod.Irun("9204", new { data = input }, out bString);
            if (!bl) { return; }
            var model = AlmenixPublic.ObjectToModel<I9204Model>(bl, bString);
            if (model.data.Count == 0)
            {
                SkqMess.Message("当前无明细记录!");
                return;
            }
            //集合转DataTable
            var columnMaps = new Dictionary<string, string>
                {
                    { "psn_name", "人员姓名" },
                    { "certno", "证件号码" },
                    { "psn_no", "人员编号" },
                    { "insutype", "险种类型" },
                    { "med_type", "医疗类别" },
                    { "begndate", "开始日期" },
                    { "enddate", "结束日期" },
                    { "setl_id", "结算ID" },
                    { "mdtrt_id", "就诊ID" },
                    { "medins_setl_id", "医药机构结算ID" },
                    { "clr_appr_evt_id", "机构清算申请事件ID" },
                    { "invono", "发票号" },
                    { "medfee_sumamt", "医疗费总额" },
                    { "fund_pay_sumamt", "基金支付总额" },
                    { "psn_pay", "个人支付金额" },
                    { "acct_pay", "个人账户支出" },
                    { "cash_payamt", "现金支付金额" },
                    { "fulamt_ownpay_amt", "全自费金额" },
                    { "overlmt_selfpay", "超限价自费费用" },
                    { "preselfpay_amt", "先行自付金额" },
                    { "inscp_scp_amt", "符合政策范围金额" },
                    { "dedc_std", "起付标准" },
                    { "act_pay_dedc", "实际支付起付线" },
                    { "crt_dedc", "本次起付线" },
                    { "hifp_pay", "基本医疗保险统筹基金支出" },
                    { "cvlserv_pay", "公务员医疗补助资金支出" },
                    { "hifes_pay", "企业补充医疗保险基金支出" },
                    { "hifmi_pay", "居民大病保险资金支出" },
                    { "hifob_pay", "职工大额医疗费用补助基金支出" },
                    { "maf_pay", "医疗救助基金支出" },
                    { "oth_pay", "其他支出" },
                    { "pool_prop_selfpay", "基本医疗保险统筹基金支付比例" },
                    { "hifdm_pay", "伤残人员医疗保障基金支出" },
                    { "psn_cert_type", "人员证件类型" },
                    { "gend", "性别" },
                    { "naty", "民族" },
                    { "brdy", "出生日期" },
                    { "age", "年龄" },
                    { "psn_type", "人员类别" },
                    { "cvlserv_flag", "公务员标志" },
                    { "flxempe_flag", "灵活就业标志" },
                    { "nwb_flag", "新生儿标志" },
                    { "insu_admdvs", "参保机构医保区划" },
                    { "emp_name", "单位名称" },
                    { "pay_loc", "支付地点类别" },
                    { "fixmedins_code", "定点医药机构编号" },
                    { "fixmedins_name", "定点医药机构名称" },
                    { "hosp_lv", "医院等级" },
                    { "fix_blng_admdvs", "定点归属机构" },
                    { "lmtpric_hosp_lv", "限价医院等级" },
                    { "dedc_hosp_lv", "起付线医院等级" },
                    { "setl_time", "结算时间" },
                    { "mdtrt_cert_type", "就诊凭证类型" },
                    { "clr_type", "清算类别" },
                    { "clr_way", "清算方式" },
                    { "clr_optins", "清算经办机构" },
                    { "acct_mulaid_pay", "个人账户共济支付金额" },
                    { "refd_setl_flag", "结算标识" },
                    { "year", "年度" },
                    { "dise_codg", "病种编码" },
                    { "dise_name", "病种名称" },
                    { "ipt_otp_no", "住院/门诊号" },
                    { "mdtrt_cert_no", "就诊凭证编号" },
                    { "opter_id", "经办人ID" },
                    { "opter_name", "经办人" },
                    { "opt_time", "经办时间" }
            };
            // The 9204 map uses snake_case keys, unlike the camelCase keys of 9201, so each map
            // must match the field names of its own response.
            DataTable dt = SkqModel.ToSkqDataTable(model.data, columnMaps);
            //以查询的清算为分页
            myPage3._pageModel = model;
            // Shows the detail in a separate 1000 by 600 grid window. myC1FlexGrid6 keeps the
            // month rows, so another row can be selected afterwards.
            ZnCommon.ZnClass.ZnGeneral.GridShow(dt, 1000, 600, "", "月结明细查询");
        }
        /// <summary>
        /// 确认和审核月结数据9202
        /// </summary>
        private void B河北月结数据确认和审核_Click(object sender, EventArgs e)
        {
            // 9202 and 9203 send the same input and differ only in how the returned message is
            // read.
            Run9202_9203("9202");
        }
        /// <summary>
        /// 月结核定完成状态提交9203
        /// </summary>
        private void B河北月结核定完成状态_Click(object sender, EventArgs e)
        {
            Run9202_9203("9203");
        }
        /// <summary>
        /// 执行9202或9203交易
        /// </summary>
        /// <param name="inno"></param>
        private void Run9202_9203(string inno)
        {
            // Sends the same month, name and certificate filters as the 9201 query, but without
            // page number or size.
            if (!YbFyJsOrDzClass.IsMonth(myDateTimePicker3.Value)) { return; }
            var input = new
            {
                clrYm = myDateTimePicker3.Value.ToString("yyyyMM"),
                psnName = textBox1.Text.Trim(),
                isPage = checkBox1.Checked,
                fixmedinsCode = IybPublic._yyBm,//定点医疗机构编码
                mdtrtCertNo = this.textBox1.Text.Split(new char[] { '.' })[0]
            };
            object bString;
            var bl = InterfaceMethod.Irun(inno, new { data = input }, out bString);
            if (!bl) { return; }
            // success stays empty unless the code is "9202" or "9203" and every object on the path
            // to the message exists. An empty or whitespace message is shown as "返回信息为空".
            string success = string.Empty;
            if (inno == "9202")
            {
                var model = AlmenixPublic.ObjectToModel<I9202Model>(bl, bString);
                // A 9202 response carries its message under wrapperResponse. A 9203 response has
                // it at the top level.
                success = model?.wrapperResponse?.message;
            }
            else if (inno == "9203")
            {
                var model = AlmenixPublic.ObjectToModel<I9203Model>(bl, bString);
                success = model?.message;
            }
            SkqMess.Message(string.IsNullOrWhiteSpace(success) ? "返回信息为空" : success);
        }
        #endregion

        #endregion

        #region 医保月结和对细账
        /// <summary>
        /// 异地线结算对明细账
        /// </summary>
        private void B异地医保对明细账_Click(object sender, EventArgs e)
        {
            // Builds the class name from the configured interface type, so the type name "X" loads
            // ZnybIX.MyClass.YdybClass from the _imzjsFileData assembly. It then calls YdybMxDz
            // with _dtQuery and the two picker dates as date strings. The "as" cast gives null if
            // the result is not a DataTable.
            var dtDzmx = ZnReflectionClass.RunMethodName(IhisClass._imzjsFileData, $"ZnybI{YbSetClass._ybSetModel.InterfaceType}.MyClass.YdybClass", "YdybMxDz", new object[] { _dtQuery, SkqConvert.ToDateString(myDateTime101.dateTimePicker1.Value), SkqConvert.ToDateString(myDateTime101.dateTimePicker2.Value) }) as DataTable;
            SetDzMx(ref dtDzmx);
        }
        /// <summary>
        /// 医保对明细账
        /// </summary>
        private void B医保对明细账_Click(object sender, EventArgs e)
        {
            // AllQuery runs first. If either the settlement table or the category summary table is
            // still empty, the full query is run before the user is asked to confirm, so the
            // reconciliation never starts from empty inputs.
            AllQuery();
            if (_dtQuery.Rows.Count == 0 || _dtFz.Rows.Count == 0)
            {
                B开始查询_Click(sender, e);
            }
            if (!SkqMess.MessageOKCancel("现在开始对明细账吗？")) { return; }
            // B细账对明 compares the period's settlement rows with the category summary and returns
            // the result table through an out parameter. That table goes to SetDzMx like every
            // other reconciliation path.
            YbFyJsOrDzClass.B细账对明(myDateTime101.dateTimePicker1.Value, myDateTime101.dateTimePicker2.Value, _dtQuery, _dtFz, out DataTable dtDzmx);
            SetDzMx(ref dtDzmx);
        }

        /// <summary>
        /// 自定义清算类别对明细账
        /// </summary>
        private void B自定清算类别对明细账_Click(object sender, EventArgs e)
        {
            // The dialog receives _dtQuery and returns the chosen clearing agency and clearing
            // type in _clrOptins and _clrType.
            Frm对明细账Edit frm = new(_dtQuery);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                //复制一个DataTable
                DataTable dtFz1 = _dtFz.Clone();
                // dtFz1 has the schema of _dtFz but only one row, for the chosen agency and type.
                // Its totals and count are zero, so downstream code sees just that one category.
                DataRow drByQd2 = dtFz1.NewRow();
                drByQd2["清算经办机构"] = frm._clrOptins;
                drByQd2["医疗费总额"] = 0;
                drByQd2["基金支付总额"] = 0;
                drByQd2["现金支付金额"] = 0;
                drByQd2["结算笔数"] = 0;
                drByQd2["清算类别"] = frm._clrType;
                dtFz1.Rows.Add(drByQd2);
                var dtQuery = _dtQuery.Clone();
                foreach (DataRow drquery in _dtQuery.Rows)
                {
                    // Only the part before the first '.' is compared. A cell "A.name" matches when
                    // the chosen value is "A", and a cell with no dot is compared whole.
                    if (SkqConvert.ToStrTrim(drquery["clr_optins_cnname"]).Split(new char[] { '.' })[0] == frm._clrOptins && SkqConvert.ToStrTrim(drquery["clr_type"]).Split(new char[] { '.' })[0] == frm._clrType)
                    {
                        // The rows are copied through ItemArray because a DataRow cannot belong to
                        // two tables at once. The clone therefore holds independent copies.
                        dtQuery.Rows.Add(drquery.ItemArray);
                    }
                }
                // The Hebei path takes only the filtered settlement rows and does not use dtFz1.
                // The other provinces also receive the one-row summary.
                if (YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.河北)
                {
                    YbFyJsOrDzClass.B对明细账_河北省(dtQuery, myDateTime101.dateTimePicker1.Value, myDateTime101.dateTimePicker2.Value, out DataTable dtDzmx);
                    SetDzMx(ref dtDzmx);
                }
                else
                {
                    YbFyJsOrDzClass.B对明细账_其他省(dtFz1, dtQuery, myDateTime101.dateTimePicker1.Value, myDateTime101.dateTimePicker2.Value, out DataTable dtDzmx);
                    SetDzMx(ref dtDzmx);
                }
            }
            // The dialog is disposed whether it returned OK or not.
            frm.Dispose();
        }

        /// <summary>
        /// 设置对账明细
        /// </summary>
        /// <param name="dtDzmx"></param>
        void SetDzMx(ref DataTable dtDzmx)
        {
            // The grid is rebound only when GetDzMx returns true. Otherwise the previous
            // reconciliation result stays in _bsDzmx.
            if (YbFyJsOrDzClass.GetDzMx(ref dtDzmx))
            {
                // New results open on the unbalanced view. The filter handler is called directly
                // so the filter is applied even if setting Text does not raise
                // SelectedIndexChanged. Passing null is fine because the handler ignores sender
                // and e.
                toolStripComboBox1.Text = "不平";
                _bsDzmx.DataSource = dtDzmx;
                C1GridSet.C1GridCs(myC1FlexGrid7, _bsDzmx);
                toolStripComboBox1_SelectedIndexChanged(null, null);
            }
        }
        /// <summary>
        /// 筛选平和不平(不平=0.平)
        /// </summary>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // A balanced result may appear as "0.平" or as plain "平", so both forms are tested. A
            // row reading "1.不平" shows only under "不平". Any other combo text, including an empty
            // one, removes the filter.
            if (toolStripComboBox1.Text == "不平")
            {
                _bsDzmx.Filter = $"对账结果<>'0.平' and 对账结果<>'平'";
            }
            else if (toolStripComboBox1.Text == "平")
            {
                _bsDzmx.Filter = $"对账结果='0.平' or 对账结果='平'";
            }
            else
            {
                _bsDzmx.RemoveFilter();
            }
        }
        /// <summary>
        /// 单条修正中心有his无
        /// </summary>
        private void B单条修正中心有his无_Click(object sender, EventArgs e)
        {
            // Current follows the active filter, so the dialog gets the row the user sees
            // selected. The dialog receives the DataRowView itself, and any edits it makes go into
            // that row.
            if (_bsDzmx.Current is not DataRowView drv) { SkqMess.Message("请选择记录后继续！"); return; }

            Frm修复中心有his无 frm = new Frm修复中心有his无(drv);
            frm.ShowDialog();
            frm.Dispose();
            // EndEdit commits pending edits the dialog made through the row view, and Refresh
            // repaints the grid with them.
            _bsDzmx.EndEdit();
            myC1FlexGrid7.Refresh();
        }
        /// <summary>
        /// 冲正交易他是冲账
        /// </summary>
        private void B冲正交易_Click(object sender, EventArgs e)
        {
            // This follows the same pattern as the single-row correction: the dialog gets the
            // selected reconciliation row, then edits are committed and the grid is repainted.
            if (_bsDzmx.Current is not DataRowView drv) { SkqMess.Message("请选择记录后继续！"); return; }

            Frm冲正交易 frm = new(drv);
            frm.ShowDialog();
            frm.Dispose();
            _bsDzmx.EndEdit();
            myC1FlexGrid7.Refresh();
        }
        /// <summary>
        /// 医疗机构多删除本地明细
        /// </summary>
        private void B医疗机构多删除本地明细_Click(object sender, EventArgs e)
        {
            // This button uses the selected settlement row in _bsQuery, not the reconciliation
            // grid. Two confirmations and the password prompt must all pass before anything is
            // read.
            if (_bsQuery.Current is not DataRowView drv) { SkqMess.Message("请选择记录后继续！"); return; }
            if (!SkqMess.MessageOKCancel($"在管理员指导下使用，操作员禁止私自删除数据！\r\n\r\n现在真的要删除【{drv["ipt_otp_no"]}-{drv["psn_name"]}】吗?")) { return; }
            if (!SkqMess.MessageOKCancel($"删除后无法恢复，责任自负！\r\n\r\n现在真的要删除【{drv["ipt_otp_no"]}-{drv["psn_name"]}】吗?")) { return; }
            if (!ZnGeneral.FrmPass()) { return; }

            // Single quotes in setl_id are doubled so that the value stays inside the SQL string
            // literal.
            var dt = MySql.GetDataTable("*", "gj_js", $"setl_id='{Convert.ToString(drv["setl_id"]).Replace("'", "''")}'");
            if (dt.Rows.Count == 0) { SkqMess.Message("没有找到结算ID：" + drv["setl_id"]); return; }

            // Each matching gj_js row asks for its own confirmation and is then removed through
            // _runsql.RunDataDel. Cancelling at any row returns at once, so rows already deleted
            // stay deleted and the refresh and requery below are skipped.
            foreach (DataRow dr in dt.Rows)
            {
                if (!SkqMess.MessageOKCancel($@"真的要删除【{dr["ipt_otp_no"]}-{dr["psn_name"]}】吗？")) { return; }
                _runsql.RunDataDel(dr);
            }
            _bsDzmx.EndEdit();
            myC1FlexGrid7.Refresh();
            // Re-running the main query reloads _dtQuery, so the deleted settlement no longer
            // appears.
            B开始查询_Click(sender, e);
        }
        /// <summary>
        /// 医保费用总账→辅助功能→删除结算明细
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            // This button only points the user to the total-account screen and changes no data.
            SkqMess.Message("请到医保费用对总账→辅助功能→删除结算明细");

        }
        private void myC1FlexGrid7_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
        }
        #endregion

        #region 月结清单打印
        /// <summary>
        /// 清单打印
        /// </summary>
        private void B清单打印_Click(object sender, EventArgs e)
        {
            // Works on the selected month-end statement row in _bsFyjsqd. A voided row needs one
            // extra confirmation before printing.
            if (_bsFyjsqd.Current is not DataRowView drv) { SkqMess.Message("请选择记录后继续！"); return; }
            if (SkqConvert.ToBool(drv["作废"])) { if (!SkqMess.MessageOKCancel("该单已作废，仍要打印吗？")) { return; } }
            if (YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.山西)
            {
                // The month value has "-01" appended before it is converted, so it must be year
                // then month in a format ToDateTime accepts. Its month start and end strings bound
                // the setl_time filter in both queries below.
                string yjym = SkqConvert.ToStrTrim(drv["清算年月"]);


                // The code before the first '.' of the clearing category chooses the layout. Code
                // 99915 prints one line per insured place. Any other code prints a single set of
                // fund totals for all other categories.
                if (SkqConvert.ToStr(drv["清算类别"]).Split('.')[0] == "99915")
                {
                    //跨省就医人员医疗费用清单
                    var dt1 = this._runsql.GetDataTableSql($@"select insuplc_admdvs as 参保地,sum(medfee_sumamt) as 医疗费总额, sum(hifp_pay) as 基本医疗保险统筹基金支出,sum(acct_pay) as 个人账户支出,sum(acct_mulaid_pay) as 个人账户共济支付 from gj_js where setl_time>='{ZnCommon.ZnClass.ZnGeneral.GetMonthBeginTimeStr(SkqConvert.ToDateTime(yjym + "-01"))}' and setl_time<='{ZnCommon.ZnClass.ZnGeneral.GetMonthEndTimeStr(SkqConvert.ToDateTime(yjym + "-01"))}' and refd_setl_flag='0'  and clr_type='99915' group by insuplc_admdvs", "gj_js");
                    // The result table has a sequence number, an insured-place code and name, and
                    // four amount columns. It is filled from dt1, which sums non-refunded 99915
                    // settlements of the month per insuplc_admdvs.
                    DataTable dt = new();
                    dt.Columns.Add("序号", typeof(int));
                    dt.Columns.Add("参保地编码", typeof(string));
                    dt.Columns.Add("参保地名称", typeof(string));
                    dt.Columns.Add("医疗费总额", typeof(decimal));
                    dt.Columns.Add("基本医疗保险统筹基金支出", typeof(decimal));
                    dt.Columns.Add("个人账户支出", typeof(decimal));
                    dt.Columns.Add("个人账户共济支付", typeof(decimal));


                    // These sixteen code and name rows are preset, so they print even when the
                    // month has no settlements for them. Their amount cells stay DBNull in that
                    // case.
                    dt.Rows.Add(1, "140999", "忻州市市本级");
                    dt.Rows.Add(2, "140902", "忻府区");
                    dt.Rows.Add(3, "140981", "原平市");
                    dt.Rows.Add(4, "140921", "定襄县");
                    dt.Rows.Add(5, "140922", "五台县");
                    dt.Rows.Add(6, "140923", "代县");
                    dt.Rows.Add(7, "140924", "繁峙县");
                    dt.Rows.Add(8, "140925", "宁武县");
                    dt.Rows.Add(9, "140926", "静乐县");
                    dt.Rows.Add(10, "140927", "神池县");
                    dt.Rows.Add(11, "140928", "五寨县");
                    dt.Rows.Add(12, "140929", "岢岚县");
                    dt.Rows.Add(13, "140930", "河曲县");
                    dt.Rows.Add(14, "140931", "保德县");
                    dt.Rows.Add(15, "140932", "偏关县");
                    dt.Rows.Add(16, "140940", "五台山风景区");
                    foreach (DataRow dr in dt1.Rows)
                    {
                        // Each grouped sum is written into the preset row with the same code. An
                        // insured place not in the list is appended with sequence 17 and its code
                        // as the name, and every such extra row gets 17.
                        var dr1s = dt.Select(string.Format("参保地编码='{0}'", dr["参保地"]));
                        DataRow dr1;
                        if (dr1s.Length == 0)
                        {
                            dr1 = dt.NewRow();
                            dr1["序号"] = 17;
                            dr1["参保地编码"] = dr["参保地"];
                            dr1["参保地名称"] = dr["参保地"];
                            dt.Rows.Add(dr1);
                        }
                        else
                        {
                            dr1 = dr1s[0];
                        }
                        dr1["医疗费总额"] = dr["医疗费总额"];
                        dr1["基本医疗保险统筹基金支出"] = dr["基本医疗保险统筹基金支出"];
                        dr1["个人账户支出"] = dr["个人账户支出"];
                        dr1["个人账户共济支付"] = dr["个人账户共济支付"];
                    }
                    // The sums run before the total row is added, so the total row is not counted
                    // in itself. Its sequence number is 9999.
                    decimal dec13 = SkqConvert.ToDecimal(dt.Compute("sum(医疗费总额)", ""));
                    dt.Rows.Add(9999, "", "合计",
                        dec13,
                        dt.Compute("sum(基本医疗保险统筹基金支出)", ""),
                        SkqConvert.ToDecimal(dt.Compute("sum(个人账户支出)", "")),
                        SkqConvert.ToDecimal(dt.Compute("sum(个人账户共济支付)", ""))
                            );
                    string zms = "prt_山西本地医保费用清单1";

                    //表格数据
                    Hashtable dic1 = new();
                    dic1.Add("清单月份", yjym);
                    dic1.Add("医疗机构编码", IybPublic._yyBm);
                    dic1.Add("医疗机构名称", IybPublic._yyMc);
                    // The category cell must contain a '.'. The text after the first dot is
                    // printed, so "99915.name" prints "name".
                    dic1.Add("清算类别", SkqConvert.ToStrTrim(drv["清算类别"]).Split('.')[1]);
                    dic1.Add("医疗费合计", SkqConvert.ToStrTrim(drv["医疗费总额"]));
                    dic1.Add("结算笔数", SkqConvert.ToStrTrim(drv["结算笔数"]));
                    dic1.Add("医保认可费用总额", SkqConvert.ToStrTrim(drv["医保认可费用总额"]));
                    dic1.Add("基金支付总额", SkqConvert.ToStrTrim(drv["基金支付总额"]));
                    dic1.Add("现金支付金额", SkqConvert.ToStrTrim(drv["现金支付金额"]));
                    dic1.Add("个人账户支付金额", SkqConvert.ToStrTrim(drv["个人账户支付金额"]));
                    // The requested payment is the row's total medical fee minus its cash payment,
                    // so 1000.00 − 150.00 prints 850.00.
                    dic1.Add("本次申请拨付金额合计", SkqConvert.ToDecimal(drv["医疗费总额"]) - SkqConvert.ToDecimal(drv["现金支付金额"]));
                    dic1.Add("费用清算时间", SkqConvert.ToStrTrim(drv["费用清算时间"]));
                    // The template receives the header values in dic1 and the per-place table as
                    // its detail rows.
                    ZnGeneral.PrintQx(zms, dic1, dt, "", "FrmTool1");
                }
                else
                {
                    //医保费用清单
                    var dt1 = this._runsql.GetDataTableSql($@" select  sum(medfee_sumamt) as 医疗费总额,  sum(hifp_pay) as 基本医疗保险统筹基金支出, sum(acct_pay) as 个人账户支出, sum(acct_mulaid_pay) as 个人账户共济支付, sum(maf_pay) as  医疗救助基金支出, sum(hifmi_pay) as 居民大病保险资金支出, sum(hifob_pay) as 职工大额医疗费用补助基金支出, sum(hifes_pay) as 企业补充医疗保险基金支出, sum(cvlserv_pay) as 公务员医疗补助资金支出, sum(oth_pay) as 其他支出 from gj_js  where setl_time>='{ZnCommon.ZnClass.ZnGeneral.GetMonthBeginTimeStr(SkqConvert.ToDateTime(yjym + "-01"))}' and setl_time<='{ZnCommon.ZnClass.ZnGeneral.GetMonthEndTimeStr(SkqConvert.ToDateTime(yjym + "-01"))}' and refd_setl_flag='0' and clr_type<>'99915' ", "gj_js");
                    // An aggregate without GROUP BY returns exactly one row, so Rows[0] is present
                    // even for a month with no matching settlements. Its sums are then DBNull.
                    var dr1 = dt1.Rows[0];
                    string zms = "prt_山西异地医保费用清单1";
                    Hashtable dic1 = new();
                    dic1.Add("清单月份", yjym);
                    dic1.Add("医疗机构编码", IybPublic._yyBm);
                    dic1.Add("医疗机构名称", IybPublic._yyMc);
                    dic1.Add("清算类别", SkqConvert.ToStrTrim(drv["清算类别"]).Split('.')[1]);
                    dic1.Add("医疗费总额", dr1["医疗费总额"]);
                    dic1.Add("个人账户支出", dr1["个人账户支出"]);
                    dic1.Add("基本医疗保险统筹基金支出", dr1["基本医疗保险统筹基金支出"]);
                    dic1.Add("个人账户共济支付", dr1["个人账户共济支付"]);
                    dic1.Add("医疗救助基金支出", dr1["医疗救助基金支出"]);
                    dic1.Add("居民大病保险资金支出", dr1["居民大病保险资金支出"]);
                    dic1.Add("职工大额医疗费用补助基金支出", dr1["职工大额医疗费用补助基金支出"]);
                    dic1.Add("企业补充医疗保险基金支出", dr1["企业补充医疗保险基金支出"]);
                    dic1.Add("公务员医疗补助资金支出", dr1["公务员医疗补助资金支出"]);
                    dic1.Add("其他支出", dr1["其他支出"]);


                    // The requested payment uses the same formula as the 99915 layout and comes
                    // from the statement row, not from the summed query.
                    dic1.Add("本次申请拨付金额合计", SkqConvert.ToDecimal(drv["医疗费总额"]) - SkqConvert.ToDecimal(drv["现金支付金额"]));
                    dic1.Add("费用清算时间", SkqConvert.ToStrTrim(drv["费用清算时间"]));
                    // This layout prints only header fields, so an empty DataTable is passed as
                    // the detail.
                    ZnCommon.ZnClass.ZnGeneral.PrintQx(zms, dic1, new DataTable(), "", "FrmTool1");
                }
            }
            else
            {
                // Outside Shanxi, nothing is queried. Every printed value comes from the selected
                // statement row, and the full category text is kept.
                Hashtable dic1 = new();
                dic1.Add("医疗机构编码", IybPublic._yyBm);
                dic1.Add("医疗机构名称", IybPublic._yyMc);
                dic1.Add("清算类别", SkqConvert.ToStrTrim(drv["清算类别"]));
                dic1.Add("清算年月", SkqConvert.ToStrTrim(drv["清算年月"]));
                dic1.Add("清算申请流水号", SkqConvert.ToStrTrim(drv["清算申请流水号"]));
                dic1.Add("费用清算时间", SkqConvert.ToStrTrim(drv["费用清算时间"]));
                dic1.Add("结算笔数", SkqConvert.ToStrTrim(drv["结算笔数"]));
                dic1.Add("医疗费总额", SkqConvert.ToStrTrim(drv["医疗费总额"]));
                dic1.Add("医保认可费用总额", SkqConvert.ToStrTrim(drv["医保认可费用总额"]));
                dic1.Add("基金支付总额", SkqConvert.ToStrTrim(drv["基金支付总额"]));
                dic1.Add("现金支付金额", SkqConvert.ToStrTrim(drv["现金支付金额"]));
                dic1.Add("个人账户支付金额", SkqConvert.ToStrTrim(drv["个人账户支付金额"]));
                dic1.Add("开始时间", SkqConvert.ToStrTrim(drv["开始时间"]));
                dic1.Add("结束时间", SkqConvert.ToStrTrim(drv["结束时间"]));
                ZnGeneral.PrintQx("prt_医保费用清单1", dic1, new DataTable(), "", "FrmTool1");
            }
        }

        #endregion


        private void B打印结算单_Click(object sender, EventArgs e)
        {
            // Prints the settlement slip for the selected settlement row. The printer is chosen by
            // the trimmed, case-insensitive mzd value: z uses PrintZyJsd, m uses PrintMzJsd and d
            // uses PrintYdJsd. Any other value prints nothing and shows no message.
            if (_bsQuery.Current is not DataRowView drv) { SkqMess.Message("请选择记录后继续！"); return; }

            if (SkqConvert.ToStrTrim(drv["mzd"]).ToLower() == "z")
            {
                _guoJiaHisInterface.PrintZyJsd(drv.Row);
            }
            else if (SkqConvert.ToStrTrim(drv["mzd"]).ToLower() == "m")
            {
                _guoJiaHisInterface.PrintMzJsd(drv.Row);
            }
            else if (SkqConvert.ToStrTrim(drv["mzd"]).ToLower() == "d")
            {
                _guoJiaHisInterface.PrintYdJsd(drv.Row);
            }

        }
        #endregion
    }
}
