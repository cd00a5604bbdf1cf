/*
 * Feeds a DataTable to a Grid++Report report. On each FetchRecord event the detail recordset gets
 * one record per live row of _dt. Report fields are matched to columns by name on every fetch, and
 * only matched fields receive values. When the recordset has no fields, FieldByName is called once
 * for each column name of _dt first.
 */
using System.Collections.Generic;
using System.Data;
using gregn6Lib;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using System.Windows.Forms;
using ZnCommon.MyControl;

namespace ZnCommon.ZnPrt.PrtClass
{
    /// <summary>
    /// Fills report fields from database data. MatchFieldPairType links one report field to the
    /// column index it reads from.
    /// </summary>
    internal class GridppReportZn
    {
        /// <summary>
        /// 字段数据与数据库数据的匹配关系
        /// </summary>
        private struct MatchFieldPairType
        {
            /// <summary>
            /// 字段
            /// </summary>
            public IGRField GrField;
            /// <summary>
            /// 匹配的数据表的列
            /// </summary>
            public int MatchColumnIndex;
        }

        private readonly GridppReport _report;
        private readonly DataTable _dt;

        /// <summary>
        /// 报表取明细时，把 dt 的行按同名列填入报表字段；模板没有字段时用 dt 的全部列
        /// </summary>
        public GridppReportZn(GridppReport report, DataTable dt)
        {
            _report = report;
            _dt = dt;
            // The handler stays subscribed for the life of the report, so each fetch rebuilds the
            // records from the current rows of _dt.
            report.FetchRecord += FetchRecord;
        }

        private void FetchRecord()
        {
            if (_dt == null) return;
            IGRRecordset recordset = _report.DetailGrid.Recordset;
            if (recordset.Fields.Count == 0)
            {
                foreach (DataColumn column in _dt.Columns) _report.FieldByName(column.ColumnName);
            }
            var pairs = new List<MatchFieldPairType>();
            foreach (IGRField field in recordset.Fields)
            {
                // IndexOf gives -1 for a field with no column of that name; such fields are
                // skipped and get no value here.
                int index = _dt.Columns.IndexOf(field.Name);
                if (index >= 0) pairs.Add(new MatchFieldPairType { GrField = field, MatchColumnIndex = index });
            }
            foreach (DataRow dr in _dt.Rows)
            {
                // Rows marked Deleted are skipped, because reading their values would throw.
                if (dr.RowState == DataRowState.Deleted) continue;
                // Append opens a new record, the matched fields are filled in, and Post stores it.
                recordset.Append();
                foreach (MatchFieldPairType pair in pairs) pair.GrField.Value = dr[pair.MatchColumnIndex];
                recordset.Post();
            }
        }
    }
}
