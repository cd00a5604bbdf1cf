/*
 * Shows the centre's settlement-list counts for a chosen settlement date range in a one-row grid.
 * The constructor sets the range to the whole previous calendar month and lays out the two date
 * pickers and the grid. 查询 sends the hospital code and both dates to interface 4105 and turns the
 * reply into an I4105Model. It copies the alternate field names into the ones the grid reads, then
 * binds the model as a single-row table with Chinese column captions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnHisInterface;

namespace Almenix.Yb医保结算清单
{
    /// <summary>
    /// 结算清单数量统计 (4105): for a settlement period, how many lists are to be uploaded, uploaded,
    /// submitted, passed and not passed at the centre.
    /// </summary>
    public class Frm国家医保结算清单数量统计查询 : FrmEditDialog
    {
        private readonly DateTimePicker d开始日期 = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 200 };
        private readonly DateTimePicker d结束日期 = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 200 };
        private readonly MyC1FlexGrid myC1FlexGrid1 = new MyC1FlexGrid { Width = 560, Height = 70, AllowEditing = false };

        public Frm国家医保结算清单数量统计查询() : base("结算清单数量统计查询", 620, 260, "返回")
        {
            // Day 1 of the current month, moved back one month, gives the first day of the
            // previous month whatever today's day is.
            d开始日期.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            // One month on from the start, less a day, gives the last day of that same month, so
            // month length and leap years are handled.
            d结束日期.Value = d开始日期.Value.AddMonths(1).AddDays(-1);
            AddRow("结算开始日期", d开始日期);
            AddRow("结算结束日期", d结束日期);
            AddRow("统计", myC1FlexGrid1);
            AddButton("查询", B查询_Click);
        }

        private void B查询_Click(object sender, EventArgs e)
        {
            var inModel = new
            {
                fixmedins_code = IybPublic._yyBm,
                begndate = d开始日期.Value.ToString("yyyy-MM-dd"),
                enddate = d结束日期.Value.ToString("yyyy-MM-dd"),
            };
            // When the call fails the method returns here and the grid keeps whatever it showed
            // before; the error text from the third out parameter is discarded.
            if (!InterfaceMethod._runBase(new RunInModel("4105", "", InterfaceMethod._sign_no, new { data = inModel }), out object outData, out string _))
                return;
            // A null conversion becomes an empty model, so the fallback lines below never
            // dereference null and the grid still gets one blank row.
            var model = AlmenixPublic.ObjectToModel<I4105Model>(true, outData) ?? new I4105Model();
            // The centre names the counts in camelCase or in snake_case; whichever came is shown.
            if (string.IsNullOrEmpty(model.need_upload_cnt)) model.need_upload_cnt = model.needUploadCnt;
            if (string.IsNullOrEmpty(model.submitted_cnt)) model.submitted_cnt = model.uploadedCnt;
            // Keys are I4105Model property names and values are the captions shown as column
            // headers.
            myC1FlexGrid1.C1GridCs(new[] { model }.ToSkqDataTable(new Dictionary<string, string>
            {
                { "need_upload_cnt", "应上传" }, { "submitted_cnt", "已上传" }, { "not_submit_cnt", "未上传" },
                { "hospital_submit_cnt", "医院已提交" }, { "pass_cnt", "审核通过" }, { "not_pass_cnt", "审核不通过" },
            }));
        }
    }
}
