using System;
using System.Collections.Generic;
using System.Linq;
using C1.Win.C1FlexGrid;

namespace ZnCommon.ZnClass
{
    public static partial class MyC1GridClass
    {
        /// <summary>
        /// The totals row of a report: the count columns are summed (as AddRowHj does), the rate and
        /// average columns are averaged over the rows shown (a sum of rates is no rate). Returns
        /// both, the averages under their column names.
        /// </summary>
        public static Dictionary<string, decimal> AddRowHj(this C1FlexGrid grid, string[] sumCols, string[] avgCols, bool isCount)
        {
            Dictionary<string, decimal> values = grid.AddRowHj(sumCols, isCount);
            int first = grid.Rows.Fixed, last = grid.Rows.Count;
            // AddRowHj has just added the totals row as the last one (under a bound grid too).
            bool hasTotalRow = grid.Cols.Count > grid.Cols.Fixed;
            if (hasTotalRow) last--;
            foreach (string name in avgCols)
            {
                Column col = grid.Cols.Cast<Column>().FirstOrDefault(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                if (col == null) continue;
                var numbers = new List<decimal>();
                for (int r = first; r < last; r++)
                    if (decimal.TryParse(Convert.ToString(grid[r, col.Index]), out decimal d)) numbers.Add(d);
                values[col.Name] = numbers.Count == 0 ? 0 : Math.Round(numbers.Average(), 2);
                if (hasTotalRow) grid[last, col.Index] = values[col.Name];
            }
            return values;
        }
    }
}
