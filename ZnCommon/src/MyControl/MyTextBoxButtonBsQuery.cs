/*
 * Filters a BindingSource as the user types. Each text change builds a filter expression that
 * looks for the text in every listed column and combines it with the fixed _where condition. The
 * result is set on _bs and _c1grid is refreshed. Nothing is filtered until both _bs and _fiels are
 * set.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// 检索框：输入的文字在 _fiels 各列中模糊匹配，过滤 _bs（另加 _where 条件）
    /// </summary>
    public class MyTextBoxButtonBsQuery : MyTextBoxButton
    {
        /// <summary>
        /// 被过滤的数据
        /// </summary>
        public BindingSource _bs { get; set; }

        /// <summary>
        /// 参与检索的列
        /// </summary>
        public string[] _fiels { get; set; }

        /// <summary>
        /// 固定的过滤条件
        /// </summary>
        public string _where { get; set; }

        /// <summary>
        /// 显示 _bs 的表格，过滤后刷新
        /// </summary>
        public MyC1FlexGrid _c1grid { get; set; }

        protected override void OnTextBoxChanged(EventArgs e)
        {
            if (_bs != null && _fiels != null)
            {
                _bs.Filter = GetFilter(TextBoxText, _fiels, _where);
                _c1grid?.Refresh();
            }
            // Filtering runs before base raises TextBoxChanged, so handlers already see the
            // filtered rows.
            base.OnTextBoxChanged(e);
        }

        /// <summary>
        /// 关键字在各列中的 LIKE 条件，与固定条件相与
        /// </summary>
        private static string GetFilter(string text, string[] fiels, string where)
        {
            // Quotes are doubled for the string literal, and [ * % are wrapped in brackets so LIKE
            // reads them literally. [ must be replaced first, or the brackets added for * and %
            // would be escaped again.
            string s = (text ?? "").Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            // CONVERT to System.String lets numeric and date columns match too. E.g. text 50%,
            // columns name and code and _where flag=1 give flag=1 AND (CONVERT(name,
            // 'System.String') LIKE '%50[%]%' OR CONVERT(code, 'System.String') LIKE '%50[%]%').
            string filter = s.Length == 0 ? "" : "(" + string.Join(" OR ", fiels.Select(f => $"CONVERT({f}, 'System.String') LIKE '%{s}%'")) + ")";
            if (string.IsNullOrEmpty(where)) return filter;
            // Empty text yields only _where, or an empty filter that shows all rows.
            return filter.Length == 0 ? where : where + " AND " + filter;
        }
    }
}
