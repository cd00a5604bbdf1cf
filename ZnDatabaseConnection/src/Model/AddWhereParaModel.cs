using static ZnDatabaseConnection.Model.SkqEnum;

namespace ZnDatabaseConnection.Model
{
    /// <summary>A search field of a paged grid: the column, its value, the control that holds it and how it matches.</summary>
    public class AddWhereParaModel
    {
        public AddWhereParaModel(string fieldName, string value, object control, QueryModeEnum queryMode = QueryModeEnum.Like)
        {
            FieldName = fieldName;
            Value = value;
            Control = control;
            QueryMode = queryMode;
        }

        public string FieldName { get; set; }

        public string Value { get; set; }

        public object Control { get; set; }

        public QueryModeEnum QueryMode { get; set; }
    }
}
