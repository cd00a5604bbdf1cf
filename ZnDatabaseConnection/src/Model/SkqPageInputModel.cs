using System.Collections;
using System.Collections.Generic;

namespace ZnDatabaseConnection.Model
{
    /// <summary>
    /// What a paged grid shows: table, where, fields, the search fields, and its columns, given
    /// either as a list of column models or as the name under which the grid's columns are set.
    /// </summary>
    public class SkqPageInputModel
    {
        public SkqPageInputModel(string tableName, string where, string fields, List<AddWhereParaModel> addWheres, IList columns,
            bool isCheck = false, bool isQuery = true, string queryHint = "")
        {
            TableName = tableName;
            Where = where;
            Fields = fields;
            AddWheres = addWheres ?? new List<AddWhereParaModel>();
            Columns = columns;
            IsCheck = isCheck;
            IsQuery = isQuery;
            QueryHint = queryHint;
        }

        public SkqPageInputModel(string tableName, string where, string fields, List<AddWhereParaModel> addWheres, string gridSetName,
            bool isCheck = false, bool isQuery = true, string queryHint = "")
            : this(tableName, where, fields, addWheres, (IList)null, isCheck, isQuery, queryHint)
        {
            GridSetName = gridSetName;
        }

        public string TableName { get; set; }

        public string Where { get; set; }

        public string Fields { get; set; }

        public List<AddWhereParaModel> AddWheres { get; set; }

        public IList Columns { get; set; }

        public string GridSetName { get; set; }

        public bool IsCheck { get; set; }

        public bool IsQuery { get; set; }

        public string QueryHint { get; set; }
    }
}
