// Enums the callers pass to the grid, date-filter and row-colour helpers (ZnCommon). Several
// generations of the callers use different names for the same choice; each name the code uses
// is a member.
namespace ZnDatabaseConnection.Model.SkqEnum
{
    /// <summary>Display format of a grid column.</summary>
    public enum C1gridFromat
    {
        None,
        ChangString,
        MingCheng,
        T,
    }

    /// <summary>How a date picker becomes a where condition on a date column.</summary>
    public enum DateTimeType
    {
        Date,
        日期,
        YMD,
        年月日,
        DateTime,
        日期及时间,
        cf_日期加时间,
        年月日时分秒,
        Degree,
        等于,
        隔日,
        入院日期,
        年矫四,
    }

    /// <summary>How a row's field is compared with a value (row colouring).</summary>
    public enum Compare
    {
        EqualTo,
        等于,
        NotEqual,
        设置值相同,
    }

    /// <summary>How a search field is matched.</summary>
    public enum QueryModeEnum
    {
        Equal,
        Like,
    }
}
