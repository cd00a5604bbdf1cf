/*
 * Builds a docked search window for one paged catalogue transaction: a top bar with a code box, a
 * date picker and two buttons sits above a read-only grid and a pager. Both the query button and
 * the pager run Query. Query packs the code, date and page into a request and sends it under the
 * stored transaction number. It then turns the reply into the reply model, shows that model's rows
 * in the grid and passes the model to the pager. Each subclass supplies only the title,
 * transaction number, code key, row selector and column captions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnHisInterface;
using ZnHisInterface.MyPage;

namespace Almenix.GuoJiaYb支撑
{
    /// <summary>
    /// 医保目录类查询（1312、1316–1319）：按编码与查询日期分页查询，结果列出在表格中
    /// </summary>
    public class FrmYbMlQuery<T, TData> : DockContent where T : PageModel
    {
        /// <summary>
        /// The transaction number sent with every request, fixed for the life of the window.
        /// </summary>
        private readonly string _infno;
        /// <summary>
        /// The request key that carries the typed code. It goes into the same dictionary as the
        /// fixed keys in Query. It must differ from all of them, or building the request throws on
        /// a duplicate key.
        /// </summary>
        private readonly string _codeField;
        /// <summary>
        /// Picks the row list out of a reply model. A null result is treated as an empty list, so
        /// the grid is cleared instead of failing.
        /// </summary>
        private readonly Func<T, List<TData>> _data;
        /// <summary>
        /// Pairs of data-model property names and captions, passed to ToSkqDataTable every time
        /// rows are shown.
        /// </summary>
        private readonly Dictionary<string, string> _columns;
        private readonly TextBox _tCode = new TextBox { Width = 160 };
        private readonly DateTimePicker _tDate = new DateTimePicker { Width = 120, Format = DateTimePickerFormat.Short };
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        /// <summary>
        /// The pager is given Query as its refresh callback and receives the last reply model after
        /// each successful query.
        /// </summary>
        private readonly MyPage _page = new MyPage { Dock = DockStyle.Bottom };

        /// <param name="title">标题</param>
        /// <param name="infno">交易编号</param>
        /// <param name="codeField">查询编码的字段</param>
        /// <param name="codeCaption">查询编码的说明</param>
        /// <param name="data">结果中的数据行</param>
        /// <param name="columns">字段→说明</param>
        public FrmYbMlQuery(string title, string infno, string codeField, string codeCaption, Func<T, List<TData>> data, Dictionary<string, string> columns)
        {
            Text = title;
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _infno = infno;
            _codeField = codeField;
            _data = data;
            _columns = columns;
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36, Padding = new Padding(4) };
            var bQuery = new Button { Text = "查询", Width = 80 };
            var bClose = new Button { Text = "返回系统", Width = 80 };
            // The button always asks for page 1 with 100 rows, so a new search starts paging over.
            bQuery.Click += (s, e) => Query(1, 100);
            bClose.Click += (s, e) => Close();
            bar.Controls.Add(new Label { Text = codeCaption, AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            bar.Controls.Add(_tCode);
            bar.Controls.Add(new Label { Text = "查询日期", AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            bar.Controls.Add(_tDate);
            bar.Controls.Add(bQuery);
            bar.Controls.Add(bClose);
            // Lets the pager rerun the search for other pages. Query reads the code and date from
            // the controls on every call, so edits made after the first search also apply to later
            // pages.
            _page._dataRefresh = Query;
            // The Fill grid is added before the bottom pager and the top bar. WinForms lays out
            // docking from the last-added control first, so the grid gets only the space left
            // between them.
            Controls.Add(_grid);
            Controls.Add(_page);
            Controls.Add(bar);
        }

        private void Query(int pageNum, int pageSize)
        {
            // The code is trimmed, so a blank or all-space box sends an empty string. The date is
            // written as year-month-day with no time of day.
            var data = new Dictionary<string, object>
            {
                { "query_date", _tDate.Value.ToString("yyyy-MM-dd") },
                { _codeField, _tCode.Text.Trim() },
                { "insu_admdvs", IybPublic._jgBm },
                { "fixmedins_code", IybPublic._yyBm },
                { "vali_flag", "1" },
                { "updt_time", "2000-01-01 00:00:00" },
                { "page_num", pageNum },
                { "page_size", pageSize }
            };
            // Both the success flag and the raw reply are passed on to ObjectToModel, which builds
            // the model from them.
            bool state = InterfaceMethod._runBase(new RunInModel(_infno, "", InterfaceMethod._sign_no, new { data }), out object json, out _);
            T model = AlmenixPublic.ObjectToModel<T>(state, json);
            // With no model, the grid and the pager keep showing the previous results.
            if (model == null) return;
            List<TData> rows = _data(model) ?? new List<TData>();
            // The data source is replaced as a whole, so a page with no rows empties the grid.
            _grid.DataSource = rows.ToSkqDataTable(_columns);
            _page._pageModel = model;
        }
    }

    /// <summary>
    /// The 1312 window searches by hilist_code. Its caption list names ten of the properties of
    /// I1312DataModel.
    /// </summary>
    public class Frm医保目录信息查询 : FrmYbMlQuery<I1312Model, I1312DataModel>
    {
        public Frm医保目录信息查询() : base("医保目录信息查询", "1312", "hilist_code", "医保目录编码", m => m.data, new Dictionary<string, string>
        {
            { "hilist_code", "医保目录编码" }, { "hilist_name", "医保目录名称" }, { "insu_admdvs", "参保机构医保区划" },
            { "begndate", "开始日期" }, { "enddate", "结束日期" }, { "med_chrgitm_type", "医疗收费项目类别" },
            { "chrgitm_lv", "收费项目等级" }, { "lmt_used_flag", "限制使用标志" }, { "list_type", "目录类别" }, { "memo", "备注" }
        })
        {
        }
    }

    /// <summary>
    /// The 1316 window searches by med_list_codg, the medical-catalogue code, and captions seven
    /// row properties.
    /// </summary>
    public class Frm医疗目录与医保目录匹配信息查询 : FrmYbMlQuery<I1316Model, I1316DataModel>
    {
        public Frm医疗目录与医保目录匹配信息查询() : base("医疗目录与医保目录匹配信息查询", "1316", "med_list_codg", "医疗目录编码", m => m.data, new Dictionary<string, string>
        {
            { "med_list_codg", "医疗目录编码" }, { "hilist_code", "医保目录编码" }, { "list_type", "目录类别" },
            { "insu_admdvs", "参保机构医保区划" }, { "begndate", "开始日期" }, { "enddate", "结束日期" }, { "memo", "备注" }
        })
        {
        }
    }

    public class Frm医药机构目录匹配查询 : FrmYbMlQuery<I1317Model, I1317DataModel>
    {
        public Frm医药机构目录匹配查询() : base("医药机构目录匹配信息查询", "1317", "medins_list_codg", "医疗机构目录编码", m => m.data, new Dictionary<string, string>
        {
            { "fixmedins_code", "定点医药机构编号" }, { "medins_list_codg", "定点医药机构目录编号" }, { "medins_list_name", "定点医药机构目录名称" },
            { "list_type", "目录类别" }, { "med_list_codg", "医疗目录编码" }, { "begndate", "开始日期" }, { "enddate", "结束日期" },
            { "spec", "规格" }, { "prcunt", "计价单位" }, { "memo", "备注" }
        })
        {
        }
    }

    /// <summary>
    /// The 1318 window searches by hilist_code. Its caption list ends with the price ceiling, which
    /// is a string in I1318DataModel.
    /// </summary>
    public class Frm医保目录限价信息查询 : FrmYbMlQuery<I1318Model, I1318DataModel>
    {
        public Frm医保目录限价信息查询() : base("医保目录限价信息查询", "1318", "hilist_code", "医保目录编码", m => m.data, new Dictionary<string, string>
        {
            { "hilist_code", "医保目录编码" }, { "hilist_lmtpric_type", "医保目录限价类型" }, { "overlmt_dspo_way", "医保目录超限处理方式" },
            { "insu_admdvs", "参保机构医保区划" }, { "begndate", "开始日期" }, { "enddate", "结束日期" }, { "hilist_pric_uplmt_amt", "医保目录定价上限金额" }
        })
        {
        }
    }

    /// <summary>
    /// The 1319 window searches by hilist_code. selfpay_prop is a string in I1319DataModel, unlike
    /// the decimal of the same name in I2301ResultModel.
    /// </summary>
    public class Frm医保目录先自付比例信息查询 : FrmYbMlQuery<I1319Model, I1319DataModel>
    {
        public Frm医保目录先自付比例信息查询() : base("医保目录先自付比例信息查询", "1319", "hilist_code", "医保目录编码", m => m.data, new Dictionary<string, string>
        {
            { "hilist_code", "医保目录编码" }, { "selfpay_prop_psn_type", "医保目录自付比例人员类别" }, { "selfpay_prop_type", "目录自付比例类别" },
            { "insu_admdvs", "参保机构医保区划" }, { "begndate", "开始日期" }, { "enddate", "结束日期" }, { "selfpay_prop", "自付比例" }
        })
        {
        }
    }
}
