/*
 * Gathers one month's insurance settlement totals for a chosen clearing category and agency, then
 * submits a clearing application through the interface picked by the configured InterfaceType. On
 * load, the form shows the month, fills both combos from the passed table and fetches totals with
 * B获取数据. Changing either combo fetches again, because both combos are wired to the same handler.
 * On submit, it builds an IyjqdInModel from the numeric fields and calls the interface. If a
 * serial comes back, it saves one row to gj_fyjsqd and runs the caller's query delegate.
 */
using System;
using System.Data;
using Almenix.MyClass;
using Almenix.Model;
using System.Windows.Forms;
using SkqExtensions;
using ZnHisInterface;
using ZnHisInterface.YbSeting;
using ZnDatabaseConnection;
using ZnCommon.ZnClass;
using ZnCommon.MyControl;

namespace Almenix.MyFrm对账_清单_月结
{
    public partial class Frm医保费用结算清单申请 : Form
    {
        /// <summary>
        /// Used twice on submit: once to get the gj_fyjsqd schema, once to insert the new row.
        /// </summary>
        private readonly RunSqlCommon _runsql = new RunSqlCommon();
        /// <summary>
        /// Source table for both combos and for the model that supplies the fetched totals.
        /// </summary>
        private readonly DataTable _dtfZ;
        private readonly DateTime _ny;
        /// <summary>
        /// Run after a successful insert so the caller can reload its list.
        /// </summary>
        private readonly InterfaceMethod.Func_Delegate _query;

        /// <summary>
        /// Fields are set before InitializeComponent, so the Load handler can rely on them.
        /// </summary>
        public Frm医保费用结算清单申请(DateTime ny, DataTable dtFz, InterfaceMethod.Func_Delegate query)
        {
            _dtfZ = dtFz;
            _ny = ny;
            _query = query;

            InitializeComponent();
        }

        private void Frm结算清单申请_Load(object sender, EventArgs e)
        {
            T清单年月.Text = _ny.ToString("yyyy-MM");
          
            GuoJiaMzZyClass.SetGjJsCombo(_dtfZ, "清算类别", C清算类别, false);
            GuoJiaMzZyClass.SetGjJsCombo(_dtfZ, "清算经办机构",T清算机构, false);

            B获取数据();
        }

        private void B获取数据()
        {
            // Keeps the text before the first '.', trimmed, so "21.xxx" gives "21". Text with no
            // '.' is kept whole.
            string clr_type = C清算类别.Text.Split('.')[0].Trim();
            // The model built from the table, the agency text, the category code and the month
            // supplies every total read below.
            IyjqdInModel ipt = new IyjqdInModel(_dtfZ, T清算机构.Text, clr_type, _ny);
            // On zero persons the fields are cleared, and the agency text is not
            // overwritten.
            if (SkqConvert.ToInt(ipt.psntime) == 0) 
            {
                T清单年月_ValueChanged(this, EventArgs.Empty);
                SkqMess.Message("当前月份清算人次为0！");
                return;
            }
            // The agency combo text is replaced with the model's clr_optins.
            T清算机构.Text = ipt.clr_optins;
            T清算人次.Value = ipt.psntime;            //清算人次
            T医疗费总额.Value = ipt.medfee_sumamt;         //医疗费总额
            T医保认可总额.Value = ipt.med_sumfee;       //医保认可总额
            T基金申报总额.Value = ipt.fund_appy_sum;      //基金申报总额
            T现金支付金额.Value = ipt.cash_payamt;      //现金支付金额
            T个人账户支出.Value = ipt.acct_pay;         //个人账户支出
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B清单申请_Click(object sender, EventArgs e)
        {
            // A zero total fee means the fields were never filled or were cleared, so submitting
            // is refused.
            if (T医疗费总额.Value == decimal.Zero)
            {
                SkqMess.Message("请单击按钮 获取数据 后继续！");
                return;
            }

            bool bo = false;
            // The always-false filter returns no rows but gives the table's columns, so NewRow has
            // every field set below.
            DataTable dt = _runsql.GetDataTableSql(@"select * from gj_fyjsqd where 1=2", "gj_fyjsqd");
            DataRow row = dt.NewRow();
            string clr_appy_sn = "";
            string clr_ym = _ny.ToString("yyyy-MM");
            string clr_type = C清算类别.Text.Split('.')[0].Trim();
            IyjqdInModel iModel = new IyjqdInModel
            {
                clr_optins = T清算机构.Text.Split('.')[0].Trim(),  //清算机构
                clr_type = clr_type,  //清算类别
                clr_way = "",         //清算方式
                setlym = _ny.ToString("yyyyMM"),      //结算月                         
                psntime = SkqConvert.ToInt(T清算人次.Value), //清算人次
                medfee_sumamt = T医疗费总额.Value, //医疗费总额
                med_sumfee = T医保认可总额.Value, //医保认可总额
                fund_appy_sum = T基金申报总额.Value, //基金申报总额
                cash_payamt = T现金支付金额.Value, //现金支付金额
                acct_pay = T个人账户支出.Value,   //个人账户支出
                begndate = SkqConvert.ToDateString(ZnGeneral.GetMonthBeginTime(_ny)), //开始时间
                enddate = SkqConvert.ToDateString(ZnGeneral.GetMonthEndTime(_ny)) //结束时间
            };

            // Only types 3, 6, 10, 11 and 12 reach a call. For any other type, clr_appy_sn stays
            // empty and the check after the branches stops the save.
            byte yblx = (byte)YbSetClass._ybSetModel.InterfaceType;
            if (yblx == 10)
            {
                // Only the category code and the settlement month are sent in this branch.
                var o10 = new
                {
                    cljs_type = iModel.clr_type,
                    jszqym = iModel.setlym
                };
                object dataObject;
                bo = InterfaceMethod.Irun("3261", new { data = o10 }, out dataObject);
                IfyjsqdModel result = AlmenixPublic.ObjectToModel<IfyjsqdModel>(bo, dataObject);
                clr_appy_sn = result?.clr_appy_sn;
            }
            else if (yblx == 6 || (yblx == 11 && !GuoJiaMzZyClass.IsYbYd(clr_type)) || yblx == 3)
            {
                object dataObject_3;
                bo = InterfaceMethod.Irun("3203", new { data = iModel }, out dataObject_3);
                I3203Model result_3 = AlmenixPublic.ObjectToModel<I3203Model>(bo, dataObject_3);
                // If the call fails or the conversion gives null, clr_appy_sn becomes null and the
                // blank check rejects it.
                clr_appy_sn = result_3?.result.clr_appy_evt_id;
            }
            else if (yblx == 11 && GuoJiaMzZyClass.IsYbYd(clr_type))
            {
                // The result is expected as "serial|month". With fewer than two parts the serial
                // stays empty, and the month saved stays the form's month as "yyyy-MM".
                string result_11 = ZnReflectionClass.RunMethodName(IhisClass._imzjsFileData, $"ZnybI{YbSetClass._ybSetModel.InterfaceType}.MyClass.YdybClass", "YdybYjsq", new object[] { iModel }).ToStrTrim();
                string[] resultArray_11 = result_11.Split('|');
                if (resultArray_11.Length > 1)
                {
                    clr_appy_sn = resultArray_11[0];
                    clr_ym = resultArray_11[1];
                }
            }
            else if (yblx == 12)
            {
                // The IsYbYd case uses the same reflected call and "serial|month" parsing as type
                // 11.
                if (GuoJiaMzZyClass.IsYbYd(clr_type))
                {
                    string result_12 = ZnReflectionClass.RunMethodName(IhisClass._imzjsFileData, $"ZnybI{YbSetClass._ybSetModel.InterfaceType}.MyClass.YdybClass", "YdybYjsq", new object[] { iModel }).ToStrTrim();
                    string[] resultArray_12 = result_12.Split('|');
                    if (resultArray_12.Length > 1)
                    {
                        clr_appy_sn = resultArray_12[0];
                        clr_ym = resultArray_12[1];
                    }
                }
                else
                {

                    object dataObject_12;
                    // Field names differ from iModel here. Note that med_sumfee carries the total
                    // fee medfee_sumamt, and mdtrtarea_admvs comes from IybPublic._yyBm.
                    var o12 = new
                    {
                        cljs_type = iModel.clr_type,
                        jszqym = iModel.setlym,
                        cyjsksrq = iModel.begndate,
                        cyjsjsrq = iModel.enddate,
                        optins = iModel.clr_optins,
                        mdtrtarea_admvs = IybPublic._yyBm,
                        ipt_person_cnt = iModel.psntime,
                        med_sumfee = iModel.medfee_sumamt
                    };
                    bo = InterfaceMethod.Irun("3260", new { data = o12 }, out dataObject_12);
                    I3203ResultModel result_12 = AlmenixPublic.ObjectToModel<I3203ResultModel>(bo, dataObject_12);
                    clr_appy_sn = result_12?.clr_appy_evt_id;
                }
            }

            // Catches every failed path: a null result, an unmatched interface type, or a
            // reflected result without '|'.
            if (string.IsNullOrWhiteSpace(clr_appy_sn))
            {
                SkqMess.Message("清算申请流水号为空, 申请失败!");
                return;
            }

            // Saves the full combo text, not just the code that was sent to the interface.
            row["clr_type"] = C清算类别.Text; //结算类别
            // Either the form's month or the month returned by the reflected call.
            row["clr_ym"] = clr_ym;       //清算月份
            row["clr_appy_sn"] = clr_appy_sn; //清算申请流水号
            row["isdelete"] = false;
            // The save time, not the settled month.
            row["fyqssj"] = DateTime.Now.ToDateTimeString(); //费用清算时间
            row["psntime"] = iModel.psntime; //待清算人次
            row["medfee_sumamt"] = iModel.medfee_sumamt; //医疗费
            row["med_sumfee"] = iModel.med_sumfee; //医保认可金额
            row["fund_appy_sum"] = iModel.fund_appy_sum; //基金支付金额
            row["cash_payamt"] = iModel.cash_payamt; //个人现金支出
            row["acct_pay"] = iModel.acct_pay; //个人账户支出
            row["begndate"] = iModel.begndate; //开始时间
            row["enddate"] = iModel.enddate; //结束时间
            row["jsr"] = IybPublic._jbrXm; //jsr
            _runsql.RunDataAdd(row); //添加一行数据

            // The refresh runs before the success message, so the caller's list is already updated
            // when the user sees it.
            _query();

            SkqMess.Message($"清单申请成功！\r\n清算申请流水号：{clr_appy_sn}");
        }

        /// <summary>
        /// Zeroes all six numeric fields. The zero total fee then blocks submission through the
        /// check in B清单申请_Click.
        /// </summary>
        private void T清单年月_ValueChanged(object sender, EventArgs e)
        {
            T清算人次.Value = decimal.Zero;
            T医疗费总额.Value = decimal.Zero;
            T医保认可总额.Value = decimal.Zero;
            T基金申报总额.Value = decimal.Zero;
            T现金支付金额.Value = decimal.Zero;
            T个人账户支出.Value = decimal.Zero;
        }

        /// <summary>
        /// Both the category combo and the agency combo route here, so a change to either one
        /// fetches the totals again.
        /// </summary>
        private void C清算类别_SelectedIndexChanged(object sender, EventArgs e)
        {
            B获取数据();
        }
    }
}
