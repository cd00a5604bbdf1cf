/*
 * Runs the reconciliation and monthly-settlement screen for medical-insurance settlements:
 * outpatient settlement printing, cancelling and flag editing, the settlement list (清单) lifecycle,
 * and monthly settlement apply, query, cancel, print and a paged remote query. Most actions branch
 * on YbSetClass._ybSetModel.InterfaceType, and each province type calls its own interface codes
 * through InterfaceMethod. Handlers share the grouped table _dtFz, the binding sources _bsQuery,
 * _bsFyjsqd and _bsGjYjb, and _runsql, which saves rows built from empty gj_yjb tables. A
 * successful write is followed by a reload, such as QdBdQuery or B月结单查询_Click, so each grid shows
 * the stored state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Almenix.Model;
using Almenix.MyClass;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon;
using ZnCommon.C1Grid;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.MyPage;
using ZnHisInterface.YbSeting;
using static ZnCommon.ZnClass.MyC1GridClass;
using static ZnCommon.ZnClass.ZnGeneral;
using static SkqExtensions.SkqConvert;


namespace Almenix.MyFrm对账_清单_月结
{
    public partial class Frm医保对账及月结管理 : DockContent
    {
        #region//20240216

        #region 门诊

        
        private void B结算信息_Click(object sender, EventArgs e)
        {
            // The `as` cast yields null when nothing is selected, and the dialog is constructed
            // with that value unchecked.
            var drv = _bsQuery.Current as DataRowView;
            var fm = new Frm结算信息输入(drv);
            if (fm.ShowDialog() == DialogResult.OK)
            {
                 // Only the text before the first '.' of fm._mzd is tested: "z" selects the
                 // inpatient enum, and any other prefix selects outpatient. For example, "z.xxx"
                 // gives Zy and "q.xxx" gives Mz.
                 var mzdzyEnum = fm._mzd.Split('.')[0] == "z"
                     ? MzZyEnums.Zy
                     : MzZyEnums.Mz;
                 // Every identifier the dialog collected is passed straight through to PrtGjybJsd
                 // together with the chosen Mz/Zy value.
                 YbFyJsOrDzClass.PrtGjybJsd(mzdzyEnum, true, fm._psn_no, fm._mdtrt_id,
                     fm._setl_id, fm._insuplc_admdvs, fm._ipt_otp_no, out var dtTitle, out var dtDetail);
            }

            // The dialog is disposed whether or not it returned OK.
            fm.Dispose();

        }

        /// <summary>
        /// 获取选中记录
        /// </summary>
        /// <returns></returns>
        private DataRow GetSelDr()
        {
            // Shows the prompt and returns null when no row is current, so every caller must test
            // for null before using the result.
            if (!(_bsQuery.Current is DataRowView drv))
            {
                SkqMess.Message("请选择记录后继续！");
                return null;
            }

            return drv.Row;
        }



        /// <summary>
        /// 取消结算
        /// </summary>
        private void B取消结算_Click(object sender, EventArgs e)
        {
            if (!(_bsQuery.Current is DataRowView drv))
            {
                SkqMess.Message("请选择记录后继续!");
                return;
            }

            // These are substring matches, so any clr_type containing "住院" or "21" is refused.
            // Only outpatient rows reach MzCancel.
            if (ToStr(drv["clr_type"]).Contains("住院") || ToStr(drv["clr_type"]).Contains("21"))
            {
                SkqMess.Message("这里只能取消门诊结算，住院到医保管理中取消结算！");
                return;
            }

            // The confirmation shows the patient name from psn_name; choosing Cancel leaves
            // everything untouched.
            if (!SkqMess.MessageOKCancel($"真的要取消【{drv["psn_name"]}】结算吗?"))
            {
                return;
            }
            // Only setl_id is sent to MzCancel. On success the message asks the operator to void
            // the HIS document by hand, because nothing here touches it.
            if (InterfaceMethod.MzCancel(ToStr(drv["setl_id"])))
            {
                SkqMess.Message("取消结算成功，请手动作废HIS单据!");
            }
            else
            {
                SkqMess.Message("取消结算失败!");
            }
            // The query runs again after both success and failure, so the grid reflects whatever
            // the remote cancel did.
            B开始查询_Click(sender, e);
            return;
        }

        #endregion

        /// <summary>
        /// 修改结算标识
        /// </summary>
        private void B修改结算标识_Click(object sender, EventArgs e)
        {
            var dr = GetSelDr();
            // GetSelDr has already shown the prompt, so the handler just stops.
            if (dr == null) return;
            var fm = new Frm修改结算信息(dr);
            if (fm.ShowDialog() == DialogResult.OK)
            {
                fm.Dispose();
            }
            // The main query reloads regardless of the dialog result.
            AllQuery();

        }

        #region//陕西结算清单以及医保月结

        private void B结算清单申请_Click(object sender, EventArgs e)
        {
            // The settlement list is keyed to myDateTimePicker1. The monthly settlement handlers
            // use myDateTimePicker2 instead.
            if (!YbFyJsOrDzClass.IsMonth(myDateTimePicker1.Value))
            {
                return;
            }
            // AllQuery runs before IsQuery, so the check sees _dtFz as produced by the latest
            // query.
            AllQuery();
            if (!YbFyJsOrDzClass.IsQuery(_dtFz, myDateTimePicker1.Value))
            {
                return;
            }
            // QdBdQuery is handed to the dialog as a callback. It is also run once more after the
            // dialog closes so the local list grid is current.
            var fm = new Frm医保费用结算清单申请(myDateTimePicker1.Value, _dtFz, QdBdQuery);
            fm.ShowDialog();
            fm.Dispose();
            QdBdQuery();
            return;
        }




        private void B清单按月医保查询_Click(object sender, EventArgs e)
        {
            // Only the 陕西_新医保 interface type does anything here; every other type leaves the grid
            // unchanged.
            if (global::ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.陕西_新医保)
            {
                // setl_ym is a four-digit year directly followed by a two-digit month with no
                // separator, as the "yyyyMM" format gives.
                var input = new { fixmedins_code = IybPublic._yyBm, setl_ym = myDateTimePicker1.Value.ToString("yyyyMM") };
                var ok = InterfaceMethod.Irun("5296", new { data = input }, out object id);
                // The success flag and raw output go to ObjectToModel, and the model's clrsum list
                // becomes the DataTable that replaces _dtFyjsqd.
                var hs = AlmenixPublic.ObjectToModel<IfyjsqdGzOutList>(ok, id);
                _dtFyjsqd = MyYbPublic.ListToDataTable<IfyjsqdGzOutModel>(hs.clrsum);
                // Each rename assumes the column exists: the collection indexer returns null for
                // an unknown name, and setting ColumnName on that throws. A response missing a
                // field therefore ends the handler.
                _dtFyjsqd.Columns["clr_ym"].ColumnName = "清算年月";

                // "CLR_TYPE" differs in case from the lower-case field names. DataColumnCollection
                // falls back to a case-insensitive lookup when there is no exact match, so the
                // column is still found.
                _dtFyjsqd.Columns["CLR_TYPE"].ColumnName = "清算类别";

                _dtFyjsqd.Columns["clr_type_lv2"].ColumnName = "二级清算类别";


                _dtFyjsqd.Columns["clr_appy_evt_id"].ColumnName = "清算申请流水号";

                _dtFyjsqd.Columns["clr_optins"].ColumnName = "清算经办机构";


                _dtFyjsqd.Columns["insutype"].ColumnName = "险种";
                _dtFyjsqd.Columns["clr_psntime"].ColumnName = "清算人次";

                _dtFyjsqd.Columns["medfee_sumamt"].ColumnName = "医疗费总额";

                _dtFyjsqd.Columns["hi_agre_sumfee"].ColumnName = "医保认可费用总额";
                _dtFyjsqd.Columns["fund_appy_sum"].ColumnName = "基金支付总额";

                _dtFyjsqd.Columns["cash_payamt"].ColumnName = "现金支付金额";
                _dtFyjsqd.Columns["acct_pay"].ColumnName = "个人账户支付金额";

                _dtFyjsqd.Columns["clr_stas"].ColumnName = "清算状态";
                _dtFyjsqd.Columns["fixmedins_code"].ColumnName = "定点医药机构编号";

                _dtFyjsqd.Columns["fixmedins_name"].ColumnName = "定点医药机构名称";
                _dtFyjsqd.Columns["dfr_amt"].ColumnName = "应拨付金额";
                _dtFyjsqd.Columns["det_sumamt"].ColumnName = "扣款总金额";
                _dtFyjsqd.Columns["dpst_sumamt"].ColumnName = "预留金总金额";
                _dtFyjsqd.Columns["sumamt_det_sumamt"].ColumnName = "总控扣款总金额";
                _dtFyjsqd.Columns["act_dfr_amt"].ColumnName = "实际拨付金额";
                _dtFyjsqd.Columns["begndate"].ColumnName = "开始时间";
                _dtFyjsqd.Columns["enddate"].ColumnName = "结束时间";
                // _dtFyjsqd and _bsFyjsqd are shared with QdBdQuery, so the remote result and the
                // local list take turns in myC1FlexGrid3.
                _bsFyjsqd.DataSource = _dtFyjsqd;
                C1GridSet.C1GridCs(myC1FlexGrid3, _bsFyjsqd);
            }
        }

        /// <summary>
        /// Loads every gj_fyjsqd row, newest id first, renames the columns to display headers and
        /// binds them to myC1FlexGrid3. Its object return type lets it be passed as the refresh
        /// callback to the list application dialog.
        /// </summary>
        public object QdBdQuery()
        {
            _dtFyjsqd = MySql.GetDataTable($"*", "gj_fyjsqd", "", "id desc");
            _dtFyjsqd.Columns["CLR_TYPE"].ColumnName = "清算类别";
            _dtFyjsqd.Columns["CLR_YM"].ColumnName = "清算年月";
            _dtFyjsqd.Columns["CLR_APPY_SN"].ColumnName = "清算申请流水号";
            // ISDELETE becomes 作废, which is the column name the red-row rule in
            // myC1FlexGrid3_OwnerDrawCell looks for.
            _dtFyjsqd.Columns["ISDELETE"].ColumnName = "作废";
            _dtFyjsqd.Columns["FYQSSJ"].ColumnName = "费用清算时间";
            _dtFyjsqd.Columns["psntime"].ColumnName = "结算笔数";
            _dtFyjsqd.Columns["medfee_sumamt"].ColumnName = "医疗费总额";
            _dtFyjsqd.Columns["med_sumfee"].ColumnName = "医保认可费用总额";
            _dtFyjsqd.Columns["fund_appy_sum"].ColumnName = "基金支付总额";
            _dtFyjsqd.Columns["cash_payamt"].ColumnName = "现金支付金额";
            _dtFyjsqd.Columns["acct_pay"].ColumnName = "个人账户支付金额";
            _dtFyjsqd.Columns["begndate"].ColumnName = "开始时间";
            _dtFyjsqd.Columns["enddate"].ColumnName = "结束时间";
            _dtFyjsqd.Columns["jsr"].ColumnName = "结算人";
            _bsFyjsqd.DataSource = _dtFyjsqd;
            C1GridSet.C1GridCs(myC1FlexGrid3, _bsFyjsqd);

            // The return value is always true; callers get no failure signal from it.
            return true;
        }





        /// <summary>
        /// 查询本地清单数据
        /// </summary>
        private void B清单本地查询_Click(object sender, EventArgs e)
        {
            // Reloads the local list; the success prompt follows unconditionally.
            QdBdQuery();
            SkqMess.Message("查询成功!", 1, null);

        }

        

        /// <summary>
        /// 清单回退
        /// </summary>
        private void B清单回退_Click(object sender, EventArgs e)
        {
            // The selected list row is handed to the rollback dialog, and the list reloads after
            // the dialog closes whatever it did.
            var dr = GetBsSelDr(_bsFyjsqd, true);
            var fm = new Frm医保费用结算清单撤销(dr);
            fm.ShowDialog();
            fm.Dispose();
            QdBdQuery();
            return;
        }

        /// <summary>
        /// 着色
        /// </summary>
        private void myC1FlexGrid3_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // The rule string names the 作废 column and the value 1, and matching rows are painted
            // red. It only works while QdBdQuery's rename to 作废 is in place.
            MyC1FlexGridRowColor(ref myC1FlexGrid3, "作废,=,1,B,V", _bsFyjsqd, e, Color.Red);
        }

        #endregion

        #region 月结

        /// <summary>
        /// 国家医保月结算申请
        /// </summary>
        private void B月结算申请_Click(object sender, EventArgs e)
        {
            // Monthly settlement is driven by myDateTimePicker2. AllQuery is not called here, so
            // _dtFz is whatever the last query left and IsQuery checks it against this month.
            if (!YbFyJsOrDzClass.IsMonth(myDateTimePicker2.Value))
            {
                return;
            }

            if (!YbFyJsOrDzClass.IsQuery(_dtFz, myDateTimePicker2.Value))
            {
                return;
            }

            if (!SkqMess.MessageOKCancel("现在要月结申请吗？"))
            {
                return;
            }

            // An empty table with the gj_yjb schema supplies NewRow for each record saved through
            // _runsql.RunDataAdd.
            var dt = MySql.GetTableEmpty("gj_yjb");

            #region 月结申请

            #region 1.陕西

            // For 陕西渭南_医保, one request is sent per row of _dtFz. Rows marked 本地 use the
            // anonymous-object call "3202a", and every other row uses the XML call "1608".
            if (global::ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.陕西渭南_医保)
            {
                // ym is the first seven characters of the first row's 开始时间 text. For example, a
                // value written "yyyy-MM-dd ..." gives "yyyy-MM". This needs at least one row and
                // a string of at least seven characters.
                var ym = ToStrTrim(_dtFz.Rows[0]["开始时间"]).Substring(0, 7);
                var failCount = 0;
                foreach (DataRow drfz in _dtFz.Rows)
                {
                    if (ToStrTrim(drfz["本异地"]) == "本地")
                    {
                        // For local rows the stored settlement number is simply the year-month
                        // string.
                        var yjlsh = ym;
                        var items = new[]
                        {

                        new {
                        fund_appy_sumamt = ToDecimal2(drfz["基金支付总额"]),
                                acct_pay = ToDecimal2(drfz["个人账户支付金额"]),
                                clr_optins = ToStrTrim(drfz["清算经办机构"]).Split('.')[0],
                                begndate = ToStrTrim(drfz["开始时间"]),
                                enddate = ToStrTrim(drfz["结束时间"]),
                                insutype = ToStrTrim(drfz["险种类型"]).Split('.')[0],
                                    clr_type = ToStrTrim(drfz["清算类别"]).Split('.')[0] },
                        };
                        var hs = InterfaceMethod.Irun("3202a", new { data = items }, out object cj);
                        // Each failed group is counted here, and its local record is skipped.
                        if (!hs) failCount++;

                         // A local row is saved only when the remote call succeeds. Failed groups
                         // are counted and reported after the loop.
                         if (hs)
                        {
                            var dr = dt.NewRow();

                            dr["qy"] = drfz["本异地"];
                            dr["DATA_YM"] = ym;
                            // The period saved on every row comes from the first grouped row, not
                            // from drfz, so all rows of one run share the same dates.
                            dr["begndate"] = _dtFz.Rows[0]["开始时间"];
                            dr["enddate"] = _dtFz.Rows[0]["结束时间"];
                            dr["yj_lsh"] = yjlsh;
                            dr["clr_cnt"] = ToInt(drfz["结算笔数"]);
                            dr["medfee_sumamt"] = ToDecimal2(drfz["医疗费总额"]);
                            dr["fund_pay_sumamt"] = ToDecimal2(drfz["基金支付总额"]);
                            dr["acct_pay"] = ToDecimal2(drfz["个人账户支付金额"]);
                            // The institution total is fund plus personal account. For example,
                            // 1200.50 + 300.00 gives 1500.50.
                            dr["optins_pay_sumamt"] = ToDecimal2(drfz["基金支付总额"]) +
                                                      ToDecimal2(drfz["个人账户支付金额"]);
                            dr["opter_name"] = IybPublic._jbrXm;
                            dr["isdelete"] = false;


                             // The full "code.name" texts are stored so that B月结单申请撤销_Click can
                             // split them again when building the cancel request.
                             dr["insutype"] = ToStrTrim(drfz["险种类型"]);
                             dr["clr_type"] = ToStrTrim(drfz["清算类别"]);
                             dr["setl_optins"] = ToStrTrim(drfz["清算经办机构"]);

                            _runsql.RunDataAdd(dr);

                           


                        }
                    }
                    else
                    {
                        // Non-local rows get a settlement number from the current time to the
                        // second (yyyyMMddHHmmss). It is sent as MON_SETL_APPY_ID and saved as
                        // yj_lsh.
                        var yjlsh = ToDateTimeStringValue(DateTime.Now, "yyyyMMddHHmmss");
                        // The dates are reformatted to yyyyMMdd for the XML request.
                        // OPTINS_PAY_SUMAMT carries the same fund-plus-account sum that is saved
                        // locally.
                        var inputxml =
                            $"<DATA><INPUTS><INPUT><MON_SETL_APPY_ID>{yjlsh}</MON_SETL_APPY_ID><FIXMEDINS_NO>{IybPublic._yyBm}</FIXMEDINS_NO><OPTER_NAME>{IybPublic._jbrXm}</OPTER_NAME><BEGNDATE>{ToDateTimeStringValue(drfz["开始时间"], "yyyyMMdd")}</BEGNDATE><ENDDATE>{ToDateTimeStringValue(drfz["结束时间"], "yyyyMMdd")}</ENDDATE><MEDFEE_SUMAMT>{ToDecimal2(drfz["医疗费总额"])}</MEDFEE_SUMAMT><CLR_CNT>{ToInt(drfz["结算笔数"])}</CLR_CNT><OPTINS_PAY_SUMAMT>{ToDecimal2(drfz["基金支付总额"]) + ToDecimal2(drfz["个人账户支付金额"])}</OPTINS_PAY_SUMAMT></INPUT></INPUTS></DATA>";
                        var hs = InterfaceMethod.Irun("1608", inputxml, out object cj);
                        if (!hs) failCount++;
                        if (hs)
                        {
                            // On success, the DATA_YM returned in the response, with spaces
                            // removed, replaces ym. This row, every later row and the final
                            // message then use that value.
                            ym = ToStrTrim(cj).Replace(" ", "").SubstringEx("<DATA_YM>", "</DATA_YM>");
                        }

                        if (hs)
                        {
                            var dr = dt.NewRow();
                            dr["qy"] = drfz["本异地"];
                            dr["DATA_YM"] = ym;
                            dr["begndate"] = _dtFz.Rows[0]["开始时间"];
                            dr["enddate"] = _dtFz.Rows[0]["结束时间"];
                            dr["yj_lsh"] = yjlsh;
                            dr["clr_cnt"] = ToInt(drfz["结算笔数"]);
                            dr["medfee_sumamt"] = ToDecimal2(drfz["医疗费总额"]);
                            dr["fund_pay_sumamt"] = ToDecimal2(drfz["基金支付总额"]);
                            dr["acct_pay"] = ToDecimal2(drfz["个人账户支付金额"]);
                            dr["optins_pay_sumamt"] = ToDecimal2(drfz["基金支付总额"]) +
                                                      ToDecimal2(drfz["个人账户支付金额"]);
                            dr["opter_name"] = IybPublic._jbrXm;
                            dr["isdelete"] = false;


                             dr["insutype"] = ToStrTrim(drfz["险种类型"]);
                             dr["clr_type"] = ToStrTrim(drfz["清算类别"]);
                             dr["setl_optins"] = ToStrTrim(drfz["清算经办机构"]);


                            _runsql.RunDataAdd(dr);

                            
                        }
                       
                    }
                   
                    
                }
                // The month list reloads before the summary prompt. The prompt reports the failure
                // count or success for the current ym.
                B月结单查询_Click(sender, e);
                // Shown after the loop; reports how many groups failed, if any.
                if (failCount > 0)
                    SkqMess.Message($"【{ym}】月结算申请有{failCount}条失败！");
                else
                    SkqMess.Message($"【{ym}】月结算申请成功");
            }
            #endregion
            #region 2.陕西新医保
            else if (global::ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.陕西延安_新医保)
            {
                // For 陕西延安_新医保 a single request covers the whole calendar month of
                // myDateTimePicker2, with no loop over _dtFz.
                var input = new { begndate = ZnGeneral.GetMonthBeginTimeStr(myDateTimePicker2.Value),
                    enddate = ZnGeneral.GetMonthEndTimeStr(myDateTimePicker2.Value) };
                // Calls _runBase.Invoke directly with a RunInModel that carries
                // InterfaceMethod._sign_no, instead of going through Irun.
                var hs = InterfaceMethod._runBase.Invoke(new RunInModel("2701_A", "", InterfaceMethod._sign_no,
                    new { data = input }, null), out object cj, out string res);
                var id = AlmenixPublic.ObjectToModel<I2701aModel>(hs, cj);
                // Success needs both the call flag and a non-blank clr_appy_evt_id. That id
                // becomes the stored yj_lsh and is needed later for cancel and print.
                if (hs && !string.IsNullOrWhiteSpace(id.clr_appy_evt_id))
                {
                    // Only the first grouped row supplies the dates. The region comes from C地域,
                    // and all counts and amounts are stored as zero.
                    var drfz = _dtFz.Rows[0];
                    var dr = dt.NewRow();

                    dr["qy"] = C地域.Text;
                    // Same seven-character year-month cut as in the 渭南 branch.
                    dr["DATA_YM"] = ToStrTrim(drfz["开始时间"]).Substring(0, 7);
                    dr["begndate"] = drfz["开始时间"];
                    dr["enddate"] = drfz["结束时间"];
                    dr["yj_lsh"] = id.clr_appy_evt_id;
                    dr["clr_cnt"] = 0;
                    dr["medfee_sumamt"] = 0;
                    dr["fund_pay_sumamt"] = 0;
                    dr["acct_pay"] = 0;
                    dr["optins_pay_sumamt"] = 0;
                    dr["opter_name"] = IybPublic._jbrXm;
                    dr["isdelete"] = false;

                    _runsql.RunDataAdd(dr);
                    B月结单查询_Click(sender, e);
                    SkqMess.Message($"【{dr["DATA_YM"]}】月结算申请成功！");
                }
                else
                {
                    SkqMess.Message("月结申报失败！");
                }

            }
            #endregion
           

            #endregion
        }

        /// <summary>
        /// 月结单查询
        /// </summary>
        private void B月结单查询_Click(object sender, EventArgs e)
        {
           // Resets the grid, then loads at most 999 gj_yjb rows, newest id first.
           C1GridQueryCs(_bsGjYjb, myC1FlexGrid4);

           _dtGjYjb= MySql.GetDataTable($"top 999 *", "gj_yjb", "", "id desc");
           _bsGjYjb.DataSource = _dtGjYjb;
           myC1FlexGrid4.ColumnAddC1FlexGrid(_bsGjYjb, false, "QY", "区域", 70, "中", "");
            myC1FlexGrid4.ColumnAddC1FlexGrid(_bsGjYjb, false, "DATA_YM", "结算期别", 70, "中", "");
            myC1FlexGrid4.ColumnAddC1FlexGrid(_bsGjYjb, false, "BEGNDATE", "开始时间", 70, "中", "");
            myC1FlexGrid4.ColumnAddC1FlexGrid(_bsGjYjb, false, "ENDDATE", "结束时间", 70, "中", "");
            myC1FlexGrid4.ColumnAddC1FlexGrid(_bsGjYjb, false, "YJ_LSH", "月结流水号", 70, "中", "");
            
#region 区域
            // The columns shown depend on the interface type. 陕西延安_新医保 gets no amount columns, 渭南
            // also gets the institution, clearing type and insurance type columns, and any other
            // type gets the amounts only.
            if (global::ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType != YbTypeEnums.陕西延安_新医保)
            {
                if (global::ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.陕西渭南_医保)
                {
                    myC1FlexGrid4.ColumnAddC1FlexGrid(_bsGjYjb, false, "SETL_OPTINS", "清算经办机构", 70, "左", "");
                    myC1FlexGrid4.ColumnAddC1FlexGrid(_bsGjYjb, false, "CLR_TYPE", "清算类别", 70, "左", "");
                    myC1FlexGrid4.ColumnAddC1FlexGrid(_bsGjYjb, false, "INSUTYPE", "险种类型", 70, "左", "");
                }

                myC1FlexGrid4.ColumnAddC1FlexGrid(_bsGjYjb, false, "CLR_CNT", "月结条数", 70, "右", "");
                myC1FlexGrid4.ColumnAddC1FlexGrid(_bsGjYjb, false, "MEDFEE_SUMAMT", "医疗费总额", 70, "右", "");
                myC1FlexGrid4.ColumnAddC1FlexGrid(_bsGjYjb, false, "FUND_PAY_SUMAMT", "基金支付总额", 70, "右", "");
                myC1FlexGrid4.ColumnAddC1FlexGrid(_bsGjYjb, false, "ACCT_PAY", "个人账户支出总额", 70, "右", "");
                myC1FlexGrid4.ColumnAddC1FlexGrid(_bsGjYjb, false, "OPTINS_PAY_SUMAMT", "经办机构支付总额", 70, "右", "");
            }
            #endregion

            myC1FlexGrid4.ColumnAddC1FlexGrid(_bsGjYjb, false, "OPTER_NAME", "经办人", 70, "中", "");
            // ISDELETE is added last before the grid setup. It is the column the row-colouring
            // rule in myC1FlexGrid4_OwnerDrawCell reads.
            myC1FlexGrid4.ColumnAddC1FlexGrid(_bsGjYjb, true, "ISDELETE", "作废", 70, "中", "");
            C1GridSet.C1GridCs(myC1FlexGrid4);
            return;
        }

       

        /// <summary>
        /// 着色
        /// </summary>
        private void myC1FlexGrid4_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Rows with ISDELETE equal to 1 are highlighted. No colour is passed, so the method's
            // default colour is used.
            MyC1FlexGridRowColor(ref myC1FlexGrid4, "ISDELETE,=,1,B,V", _bsGjYjb, e);
        }

        /// <summary>
        /// 月结单申请撤销
        /// </summary>
        private void B月结单申请撤销_Click(object sender, EventArgs e)
        {
            if (!(_bsGjYjb.Current is DataRowView drv))
            {
                MessageBox.Show("请选择记录后继续！");
                return;
            }

            // A row already marked voided cannot be cancelled a second time.
            if (drv["ISDELETE"].ToBool())
            {
                MessageBox.Show("请选择非作废单据后继续!");
                return;
            }

            if (!SkqMess.MessageOKCancel($"真的要取消【{drv["YJ_LSH"]}】月结申请吗？"))
            {
                return;
            }

            // hs stays false for any interface type without a branch below, which leads straight
            // to the failure message.
            var hs = false;
            var dt = MySql.GetTableEmpty("gj_yjb");


#region 月结申请撤销

            #region 1.陕西

            if (global::ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.陕西渭南_医保)
            {

                // The path follows the QY saved at application time. Local rows were applied with
                // "3202a" and are cancelled with "3204a". Other rows were applied with "1608" and
                // are cancelled with "1618", using the stored YJ_LSH and DATA_YM.
                if (ToStrTrim(drv["QY"]) == "本地")
                {
                    var items = new[] { new {
                        
                        // The stored "code.name" texts are cut at the first '.' again, matching
                        // what the application request sent.
                        clr_optins = ToStrTrim(drv["setl_optins"]).Split('.')[0],
                         begndate = drv["BEGNDATE"],
                        enddate = drv["ENDDATE"],
                        insutype = ToStrTrim(drv["insutype"]).Split('.')[0],
                        clr_type = ToStrTrim(drv["clr_type"]).Split('.')[0] }
                    };

                    hs = InterfaceMethod.Irun("3204a", new { data = items }, out object cj);

                }
                else
                {
                    var inputxml =
                        $"<DATA><INPUTS><INPUT><MON_SETL_APPY_ID>{drv["YJ_LSH"]}</MON_SETL_APPY_ID><FIXMEDINS_NO>{IybPublic._yyBm}</FIXMEDINS_NO><DATA_YM>{drv["DATA_YM"]}</DATA_YM><OPTER_NAME>{drv["OPTER_NAME"]}</OPTER_NAME></INPUT></INPUTS></DATA>";

                     hs = InterfaceMethod.Irun("1618", inputxml, out object cj);

                }

            }

            #endregion

            #region 2.陕西新医保

            else if (global::ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.陕西延安_新医保)
            {
                // yj_lsh holds the clr_appy_evt_id that was saved when this month was applied.
                var input = new { clr_appy_evt_id = drv["yj_lsh"] };
                hs = InterfaceMethod._runBase.Invoke(new RunInModel("2702_A", "", InterfaceMethod._sign_no,
                    new { data = input }, null), out object cj, out string res);
            }
            #endregion


#endregion

            // On success, the selected row is copied with DrToDr into a new gj_yjb-schema row with
            // isdelete set to true. The row is handed to _runsql.RunDataAdd and the list reloads.
            if (hs)
            {
                var dr = dt.NewRow();
                MySql.DrToDr(drv.Row, ref dr);
                dr["isdelete"] = true;
                _runsql.RunDataAdd(dr);
                B月结单查询_Click(sender, e);


                MessageBox.Show("月结算申请撤销成功");

            }
            else
            {
                MessageBox.Show("月结算申请撤销失败！");
            }

            return;
        }

        /// <summary>
        /// 月结单查询打印
        /// </summary>
        private void B月结单查询打印_Click(object sender, EventArgs e)
        {
            #region 陕西

            // For 渭南, "3205a" is called with no input and no selected row, and its result is not
            // inspected.
            if (ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.陕西渭南_医保)
            {
                InterfaceMethod.Irun("3205a", null, out object reval);
                return;
            }

            else if (ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.陕西延安_新医保)
            {
                if (!(_bsGjYjb.Current is DataRowView drv))
                {
                    SkqMess.Message("请选择记录后继续！");
                    return;
                }

                // The document is written as prtjsd.pdf in the application's startup folder, and
                // the selected row's YJ_LSH identifies which application to print.
                var path = Application.StartupPath + "\\prtjsd.pdf";
                var input = new { clr_appy_evt_id = drv["YJ_LSH"] };
                InterfaceMethod.PrintJsd("5604_A", new { data = input }, path, "");
                return;
            }
            else
            {
                // Any other interface type only gets a message.
                SkqMess.Message("国家医保未提供此接口！");
            }

            #endregion
        }
        #endregion

     

        
        /// <summary>
        /// 陕西月结申报查询
        /// </summary>
        /// <param name="pageNnum"></param>
        /// <param name="pageSize"></param>
        void R陕西月结申报查询(int pageNnum, int pageSize)
        {
            // Fetches one page of monthly clearing records for the month on myDateTimePicker2,
            // using pageNnum and pageSize as given, and shows them in myC1FlexGrid5.
            if (!YbFyJsOrDzClass.IsMonth(myDateTimePicker2.Value))
            {
                return;
            }

            myC1FlexGrid5.C1GridQueryCs();

            DataTable dtCopy = null;
            // Only 陕西延安_新医保 fetches anything. For other types dtCopy stays null, the grid is set
            // with it, and the success prompt still shows.
            if (global::ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.陕西延安_新医保)
            {

                // Clearing type and method send the code before the first '.'. The institution
                // sends the whole trimmed text of comboBox3.
                var input = new {
                    clr_type = ToStr(C清算类别.Text).Split('.')[0],
                    clr_way = ToStr(C清算方式.Text).Split('.')[0],

                    begndate = ZnGeneral.GetMonthBeginTimeStr(myDateTimePicker2.Value),
                    enddate = ZnGeneral.GetMonthEndTimeStr(myDateTimePicker2.Value), page_num = pageNnum, page_size = pageSize, clr_optins = comboBox3.Text.Trim() };

                var hs = InterfaceMethod._runBase.Invoke(new RunInModel("2704_A", "", InterfaceMethod._sign_no,
                    new { data = input }, null), out object yputxml, out string res);
                // A failed call returns silently, leaving the grid as reset above.
                if (!hs)
                    return;

                var id = AlmenixPublic.ObjectToModel<I2704Model>(hs, yputxml);
                // An empty result page stops with a prompt and binds nothing.
                if (!id.data.Any())
                {
                    SkqMess.Message("当前无明细记录!");
                    return;
                }

                // Maps each response field name to the display header that ToSkqDataTable uses for
                // the column.
                var reslut = new Dictionary<string, string>()
            {
                { "fee_clr_id","机构费用清算ID" },
                { "clr_appy_evt_id","机构清算申请事件ID" },
                { "fixmedins_code","定点医药机构编号" },
                { "fixmedins_name","定点医药机构名称" },
                { "fixmedins_type","定点医疗服务机构类型" },
                { "fix_blng_admdvs","定点归属医保区划" },
                { "fin_optins","财务经办机构" },
                { "clr_optins","清算经办机构" },
                { "insutype","险种类型" },
                { "clr_type","清算类别" },
                { "clr_type_lv2","清算类别二级分类" },
                { "clr_ym","清算年月" },
                { "clr_psntime","清算人次" },
                { "medfee_sumamt","医疗费总额" },
                { "hi_agre_sumfee","医保认可费用总额" },
                { "fund_appy_sum","基金申报总额" },
                { "dfr_amt","应拨付金额" },
                { "det_sumamt","扣款总金额" },
                { "dpst_sumamt","预留保证金总额" },
                { "sumamtdet_sumamt","总控扣款总金额" },
                { "actdfr_amt","实际拨付金额" },
                { "cash_payamt","现金支付金额" },
                { "acct_pay","个人账户支出" },
                { "begndate","开始日期" },
                { "enddate","结束日期" },
                { "vali_flag","有效标志" },
                { "rid","数据唯一记录号" },
                { "updt_time","数据更新时间" },
                { "crter_id","创建人ID" },
                { "crter_name","创建人姓名" },
                { "crte_time","数据创建时间" },
                { "crteoptins_no","创建机构编号" },
                { "opter_id","经办人ID" },
                { "opter_name","经办人" },
                { "opt_time","经办时间" },
                { "optins_no","经办机构编号" },
                { "poolarea_no","统筹区编号" },
                { "clr_stas","清算状态" },
            };

                dtCopy = SkqModel.ToSkqDataTable<I2704DataModel>(id.data, reslut);
                // The decoded response, with its paging data, is stored on myPage2 as its page
                // model.
                myPage2._pageModel = id;
            }

            C1GridSet.C1GridCs(myC1FlexGrid5, dtCopy);
            SkqMess.Message("查询成功！", 1, null);

        }

        #endregion
    }
}
