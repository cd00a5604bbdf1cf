/*
 * Pages through a database table 100 rows at a time and shows the current page in a MyC1FlexGrid.
 * The caller sets _skqPageInputModel and calls PageC1GridLoadData. Each load counts the matching
 * rows, fixes the page count and index, fetches one page with OFFSET/FETCH and rebinds the grid.
 * Typing in the search box reloads from page one, and the four paging buttons reload the page they
 * compute. All these paths share _txtQuery, _pageIndex and _pageCount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZnCommon.Model;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// 分页表格：按 _skqPageInputModel（表、条件、字段、检索列、表格列）逐页读取数据库，结果在 _skqPageOut
    /// </summary>
    public class MyC1FlexGridPage : UserControl
    {
        public MyC1FlexGrid myC1FlexGrid1;
        private readonly TextBox _txtQuery;
        private readonly Label _labHint;
        private readonly Label _labPage;
        private readonly Panel _panelQuery;
        /// <summary>
        /// _pageIndex is 1-based and kept between 1 and _pageCount; _pageCount is never below 1,
        /// even when no rows match.
        /// </summary>
        private int _pageIndex = 1;
        private int _pageCount = 1;

        public MyC1FlexGridPage()
        {
            myC1FlexGrid1 = new MyC1FlexGrid { Dock = DockStyle.Fill, Name = "myC1FlexGrid1" };
            _txtQuery = new TextBox { Location = new Point(4, 4), Width = 200 };
            _labHint = new Label { AutoSize = true, Location = new Point(210, 8) };
            _panelQuery = new Panel { Dock = DockStyle.Top, Height = 30 };
            _panelQuery.Controls.Add(_txtQuery);
            _panelQuery.Controls.Add(_labHint);
            var panelPage = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            _labPage = new Label { AutoSize = true, Location = new Point(256, 9) };
            panelPage.Controls.Add(PageButton("首页", 0, () => 1));
            panelPage.Controls.Add(PageButton("上页", 1, () => _pageIndex - 1));
            panelPage.Controls.Add(PageButton("下页", 2, () => _pageIndex + 1));
            panelPage.Controls.Add(PageButton("尾页", 3, () => _pageCount));
            panelPage.Controls.Add(_labPage);
            // The fill grid is added before the top and bottom panels. Docking handles later-added
            // controls first, so the panels take their edges and the grid gets the rest.
            Controls.Add(myC1FlexGrid1);
            Controls.Add(_panelQuery);
            Controls.Add(panelPage);
            // Each keystroke runs both queries again and goes back to the first page.
            _txtQuery.TextChanged += (s, e) => PageC1GridLoadData();
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        public SkqPageInputModel _skqPageInputModel { get; set; }

        /// <summary>
        /// 当前页的数据
        /// </summary>
        public SkqPageOutModel _skqPageOut { get; set; }

        /// <summary>
        /// 每页行数
        /// </summary>
        private const int PageSize = 100;

        private Button PageButton(string text, int index, Func<int> page)
        {
            // Buttons sit 62 pixels apart from x = 4 (4, 66, 128, 190), which leaves the page
            // label at 256 clear of the last one.
            var button = new Button { Text = text, Location = new Point(4 + index * 62, 4), Size = new Size(58, 25) };
            button.Click += (s, e) =>
            {
                // The computed page is clamped to 1.._pageCount; e.g. 上页 on page 1 gives 0, which
                // becomes 1, and 下页 on the last page stays put.
                _pageIndex = Math.Max(1, Math.Min(page(), _pageCount));
                // Passing true keeps the chosen page instead of resetting to the first.
                PageC1GridLoadData(true);
            };
            return button;
        }

        /// <summary>
        /// 读取数据；isCurrentPage 为 true 时停在当前页，否则回到第一页
        /// </summary>
        public void PageC1GridLoadData(bool isCurrentPage = false)
        {
            SkqPageInputModel input = _skqPageInputModel;
            if (input == null) return;
            // The search panel and hint follow the input model on every load, so changes to
            // IsQuery or QueryHint show on the next load.
            _panelQuery.Visible = input.IsQuery;
            _labHint.Text = input.QueryHint;
            if (!isCurrentPage) _pageIndex = 1;

            var parameters = new Dictionary<string, object>();
            // The same parameters dictionary serves both queries, so the count and the page use
            // the same keyword filter.
            string where = GetWhere(input, _txtQuery.Text.Trim(), parameters);
            var runSql = new RunSqlCommon();
            DataTable dtCount = runSql.GetDataTableSql($"select count(*) as num from {input.TableName} where {where}", input.TableName, parameters);
            // A null count result is taken as zero rows.
            int count = dtCount == null ? 0 : Convert.ToInt32(dtCount.Rows[0][0]);
            // Ceiling division with a floor of one: 0 rows gives 1 page, 100 gives 1, 101 gives 2,
            // 250 gives 3.
            _pageCount = Math.Max(1, (count + PageSize - 1) / PageSize);
            // Clamping after the recount keeps the index valid when the filter or the data shrank
            // since the page was chosen.
            _pageIndex = Math.Min(_pageIndex, _pageCount);
            // OFFSET/FETCH needs an ORDER BY, and ordering by the first selected field keeps page
            // boundaries consistent between loads; e.g. page 3 skips 200 rows and reads the next
            // 100.
            string sql = $"select {input.Fields} from {input.TableName} where {where} order by 1 offset {(_pageIndex - 1) * PageSize} rows fetch next {PageSize} rows only";
            DataTable dt = runSql.GetDataTableSql(sql, input.TableName, parameters);
            // A new BindingSource over the new table is made on every load; count is the total of
            // matching rows, not the rows on this page.
            _skqPageOut = new SkqPageOutModel(dt, new BindingSource { DataSource = dt }, count);
            // An explicit column list wins, then a named grid setting, then the grid's default
            // layout.
            if (input.Columns is List<C1GridColumnModel> columns)
                myC1FlexGrid1.GetC1FlexGrid(_skqPageOut.bs, columns);
            else if (!string.IsNullOrEmpty(input.GridSetName))
                myC1FlexGrid1.GetC1FlexGrid(_skqPageOut.bs, input.GridSetName);
            else
                myC1FlexGrid1.GetC1FlexGrid(_skqPageOut.bs);
            _labPage.Text = $"第{_pageIndex}/{_pageCount}页 共{count}条";
        }

        /// <summary>
        /// 固定条件与各检索列（Like 为包含，Equal 为相等）的关键字条件
        /// </summary>
        private static string GetWhere(SkqPageInputModel input, string keyword, Dictionary<string, object> parameters)
        {
            // An empty fixed condition becomes 1=1 so the WHERE clause is always valid. A given
            // one is wrapped in parentheses so an OR inside it cannot escape the AND added below.
            string where = string.IsNullOrWhiteSpace(input.Where) ? "1=1" : "(" + input.Where + ")";
            // With no keyword or no search columns, only the fixed condition applies and no
            // parameters are added.
            if (keyword.Length == 0 || input.AddWheres.Count == 0) return where;
            parameters["kwLike"] = "%" + keyword + "%";
            parameters["kw"] = keyword;
            // The keyword is passed as parameters, not pasted into the SQL. E.g. Where a=1 or b=2,
            // keyword ab, a Like column name and an Equal column code give (a=1 or b=2) and (name
            // like @kwLike or code = @kw), with @kwLike = %ab% and @kw = ab.
            return where + " and (" + string.Join(" or ", input.AddWheres.Select(a =>
                a.FieldName + (a.QueryMode == ZnDatabaseConnection.Model.SkqEnum.QueryModeEnum.Like ? " like @kwLike" : " = @kw"))) + ")";
        }
    }

    /// <summary>
    /// 分页表格当前页的数据
    /// </summary>
    public class SkqPageOutModel
    {
        /// <summary>
        /// Holds one load's results behind read-only properties, so each load builds a new instance
        /// instead of changing the old one.
        /// </summary>
        public SkqPageOutModel(DataTable dt, BindingSource bs, int count)
        {
            this.dt = dt;
            this.bs = bs;
            this.count = count;
        }

        public DataTable dt { get; }

        public BindingSource bs { get; }

        /// <summary>
        /// 符合条件的总行数
        /// </summary>
        public int count { get; }
    }
}
