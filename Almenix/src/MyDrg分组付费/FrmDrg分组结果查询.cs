/*
 * Runs paged queries of settlement-list results by date range, settlement ID and person number,
 * and shows each page in a read-only grid. The abstract base builds the filter bar, grid and pager
 * and owns the query. Both the query button and the pager go through DataRefresh, which sends the
 * subclass's interface number. Each subclass supplies that number and turns the reply into a table
 * with Chinese headers plus the paging state the pager keeps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnHisInterface;
using ZnHisInterface.MyPage;

namespace Almenix.MyDrg分组付费
{
    /// <summary>
    /// A paged centre query of settlement-list results (DRG 3605, DIP 3606, 质控 3607) by settlement
    /// period, settlement ID and person number, shown under the headers each reply's dictionary gives.
    /// </summary>
    public abstract class Frm分组结果查询 : DockContent
    {
        /// <summary>
        /// The interface number sent with every request; each subclass fixes it through the base
        /// constructor.
        /// </summary>
        private readonly string _infno;
        /// <summary>
        /// The grid binds through this source; each query replaces its data with the new page's
        /// table.
        /// </summary>
        private readonly BindingSource _bs = new BindingSource();
        private readonly DateTimePicker d开始日期 = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
        private readonly DateTimePicker d结束日期 = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
        private readonly TextBox T结算ID = new TextBox { Width = 150 };
        private readonly TextBox T人员编号 = new TextBox { Width = 150 };
        private readonly MyC1FlexGrid myC1FlexGrid1 = new MyC1FlexGrid { Dock = DockStyle.Fill, AllowEditing = false };
        private readonly MyPage myPage1 = new MyPage { Dock = DockStyle.Bottom };

        protected Frm分组结果查询(string title, string infno)
        {
            _infno = infno;
            Text = title;
            // The range defaults to the first day of the previous month. On any day of month M
            // this gives day 1 of month M−1, and in January AddMonths rolls back into December of
            // the year before. The end picker keeps its default of today.
            d开始日期.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            var panel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36, Padding = new Padding(4) };
            var b查询 = new Button { Text = "查询", AutoSize = true };
            var b返回 = new Button { Text = "返回", AutoSize = true };
            // A new query always restarts at page 1 but keeps whatever page size the pager
            // currently holds.
            b查询.Click += (s, e) => DataRefresh(1, myPage1._pageModel.pageSize);
            b返回.Click += (s, e) => Close();
            foreach (Control c in new Control[] { new Label { Text = "结算日期", AutoSize = true }, d开始日期, new Label { Text = "至", AutoSize = true }, d结束日期,
                new Label { Text = "结算ID", AutoSize = true }, T结算ID, new Label { Text = "人员编号", AutoSize = true }, T人员编号, b查询, b返回 })
                panel.Controls.Add(c);
            // The Fill grid is added before the Top and Bottom bars so those are laid out first.
            // The grid then takes the space left between them.
            Controls.Add(myC1FlexGrid1);
            Controls.Add(myPage1);
            Controls.Add(panel);
            // Gives the pager this same query method. Because DataRefresh reads the filter boxes
            // on every call, moving between pages uses the filters as they currently stand on
            // screen.
            myPage1._dataRefresh = DataRefresh;
        }

        /// <summary>Turns the reply into its rows (headed in Chinese) and gives the paging it carries.</summary>
        protected abstract PageModel GetRows(object outData, out DataTable dt);

        /// <summary>
        /// Blank filters are sent as empty strings and dates as yyyy-MM-dd. If the call fails, the
        /// method returns before touching the grid, so the previous page stays shown.
        /// </summary>
        private void DataRefresh(int pageNum, int pageSize)
        {
            var inModel = new
            {
                fixmedins_code = IybPublic._yyBm,
                setl_id = T结算ID.Text.Trim(),
                psn_no = T人员编号.Text.Trim(),
                begndate = d开始日期.Value.ToString("yyyy-MM-dd"),
                enddate = d结束日期.Value.ToString("yyyy-MM-dd"),
                page_num = pageNum,
                page_size = pageSize,
            };
            if (!InterfaceMethod._runBase(new RunInModel(_infno, "", InterfaceMethod._sign_no, new { data = inModel }), out object outData, out string _))
                return;
            // The subclass converts the reply. Either result may be null when the reply does not
            // convert into its model.
            PageModel page = GetRows(outData, out DataTable dt);
            _bs.DataSource = dt;
            myC1FlexGrid1.DataSource = _bs;
            myC1FlexGrid1.AutoSizeCols();
            // A null paging result falls back to page 1 with the requested size, which keeps the
            // pager usable after an unreadable reply.
            myPage1._pageModel = page ?? new PageModel { pageNum = 1, pageSize = pageSize };
            // This runs both for an empty page and for a null table, so a reply that did not
            // convert also shows the no-records message.
            if (dt == null || dt.Rows.Count == 0) "当前无记录!".Message();
        }
    }

    /// <summary>医保DRG分组结果查询 (3605).</summary>
    public class FrmDRG分组结果查询 : Frm分组结果查询
    {
        /// <summary>
        /// Title and interface 3605 are passed to the base, which sends that number on every query.
        /// </summary>
        public FrmDRG分组结果查询() : base("DRG分组结果查询", "3605")
        {
        }

        protected override PageModel GetRows(object outData, out DataTable dt)
        {
            // The reply is converted to the 3605 model. When the conversion gives null, both the
            // table and the returned paging are null and the base applies its fallback.
            var model = AlmenixPublic.ObjectToModel<I3605Model>(true, outData);
            // The dictionary maps reply field names to the Chinese column headers shown in the
            // grid.
            dt = model?.data.ToSkqDataTable(new Dictionary<string, string>
            {
                { "setl_id", "结算ID" }, { "psn_no", "人员编号" }, { "setl_list_sn", "结算清单流水号" }, { "setl_ym", "结算年月" },
                { "drg_code", "DRG编码" }, { "drg_name", "DRG名称" }, { "adrg_code", "ADRG编码" }, { "adrg_name", "ADRG名称" },
                { "mdc_codg", "MDC编码" }, { "mdc_name", "MDC名称" }, { "ccmcc", "并发症合并症" }, { "grp_rslt", "分组结果" },
                { "err_info", "错误信息" }, { "grp_type", "分组类型" }, { "grp_name", "分组器名称" }, { "grp_ver", "分组器版本" },
                { "grp_spec_ver", "分组规范版本" }, { "place_drg_codg", "地方DRG编码" }, { "place_drg_name", "地方DRG名称" },
                { "place_grp_pay_std", "地方分组支付标准" }, { "place_grp_ver", "地方分组器版本" }, { "place_grp_spec_ver", "地方分组规范版本" },
                { "drg_admdvs", "DRG医保区划" }, { "fixmedins_code", "定点机构编号" }, { "grp_time", "分组时间" }, { "vali_flag", "有效标志" },
            });
            // The model is returned as the paging state, so the pager's page number and size come
            // from the same reply.
            return model;
        }
    }

    /// <summary>医保DIP分组结果查询 (3606).</summary>
    public class FrmDIP分组结果查询 : Frm分组结果查询
    {
        public FrmDIP分组结果查询() : base("DIP分组结果查询", "3606")
        {
        }

        protected override PageModel GetRows(object outData, out DataTable dt)
        {
            // Same flow as 3605, but with the DIP reply model and its own field-to-header map.
            var model = AlmenixPublic.ObjectToModel<I3606Model>(true, outData);
            dt = model?.data.ToSkqDataTable(new Dictionary<string, string>
            {
                { "setl_id", "结算ID" }, { "psn_no", "人员编号" }, { "psn_name", "人员姓名" }, { "insutype", "险种类型" },
                { "setl_time", "结算时间" }, { "clr_optins", "清算经办机构" }, { "insu_admdvs", "参保区划" },
                { "fixmedins_code", "定点机构编号" }, { "fixmedins_name", "定点机构名称" }, { "fixmedins_lv", "机构等级" },
                { "grp_stas", "分组状态" }, { "dip_dise_grp_code", "DIP病种组编码" }, { "dip_dise_grp_name", "DIP病种组名称" },
                { "grp_diag_code", "入组诊断编码" }, { "grp_diag_name", "入组诊断名称" }, { "oprn_grp_code", "入组手术编码" },
                { "oprn_grp_name", "入组手术名称" }, { "dise_list_type", "病种目录类型" }, { "asst_list_flag", "辅助目录标志" },
                { "asst_list_detl", "辅助目录明细" }, { "grp_dise_sco", "病种分值" }, { "nuld_flag", "作废标志" }, { "remarks", "备注" },
            });
            // A null model returns null here, and the base then resets paging to page 1.
            return model;
        }
    }

    /// <summary>医疗保障基金结算清单质控结果查询 (3607).</summary>
    public class Frm国家医保结算清单质控结果查询 : Frm分组结果查询
    {
        public Frm国家医保结算清单质控结果查询() : base("结算清单质控结果查询", "3607")
        {
        }

        protected override PageModel GetRows(object outData, out DataTable dt)
        {
            // The 3607 reply carries quality-control findings, so its map adds rule, problem and
            // visit columns.
            var model = AlmenixPublic.ObjectToModel<I3607Model>(true, outData);
            dt = model?.data.ToSkqDataTable(new Dictionary<string, string>
            {
                { "setl_id", "结算ID" }, { "mdtrt_id", "就诊ID" }, { "psn_no", "人员编号" }, { "psn_name", "人员姓名" },
                { "setl_list_sn", "结算清单流水号" }, { "qltctrl_rule_id", "质控规则ID" }, { "qltctrl_rule_name", "质控规则名称" },
                { "problem_type", "问题类型" }, { "problem_dscr", "问题描述" }, { "fixmedins_code", "定点机构编号" },
                { "fixmedins_name", "定点机构名称" }, { "crte_time", "创建时间" }, { "updt_time", "更新时间" }, { "vali_flag", "有效标志" },
            });
            // The returned model doubles as the paging state for the pager, as in the other two
            // queries.
            return model;
        }
    }
}
