namespace ZnDatabaseConnection.Model
{
    /// <summary>
    /// Enums the callers pass to the grid, date-filter and row-colour helpers (ZnCommon). The
    /// callers come from several generations and name the same choice differently: each name the
    /// code uses is a member, and names of one choice share its value.
    /// </summary>
    public static class SkqEnum
    {
        /// <summary>Display format of a grid column.</summary>
        public enum C1gridFromat
        {
            None = 0,

            /// <summary>Plain text.</summary>
            文本 = 1,
            Text = 文本,
            text = 文本,
            Str = 文本,
            T = 文本,
            General = 文本,
            Default = 文本,
            Nomal = 文本,
            ChangString = 文本,
            MingCheng = 文本,

            /// <summary>Money, two decimals.</summary>
            金额 = 2,
            Money = 金额,
            RmbYuan = 金额,

            /// <summary>Number with one decimal.</summary>
            数值_1位 = 3,
            Num1 = 数值_1位,

            /// <summary>Number with three decimals.</summary>
            数值_3位 = 4,
            Num3 = 数值_3位,
            three = 数值_3位,
            SignNumFa3 = 数值_3位,

            /// <summary>Number with five decimals.</summary>
            数值_5位 = 5,
        }

        /// <summary>How a date picker becomes a where condition on a date column.</summary>
        public enum DateTimeType
        {
            /// <summary>By day: the dates of the range, times ignored.</summary>
            日期 = 0,
            Date = 日期,
            YMD = 日期,
            年月日 = 日期,

            /// <summary>By the exact date and time of the range.</summary>
            日期及时间 = 1,
            DateTime = 日期及时间,
            cf_日期加时间 = 日期及时间,
            年月日时分秒 = 日期及时间,
            时间 = 日期及时间,

            /// <summary>Equal to the picked value.</summary>
            等于 = 2,
            Degree = 等于,
            精确 = 等于,

            /// <summary>Up to the start of the day after the end date.</summary>
            隔日 = 3,

            入院日期 = 4,

            年矫四 = 5,
        }

        /// <summary>How a row's field is compared with a value (row colouring).</summary>
        public enum Compare
        {
            等于 = 0,
            EqualTo = 等于,
            Equal = 等于,
            Equals = 等于,
            Eq = 等于,
            Deng = 等于,
            Ennq = 等于,

            NotEqual = 1,

            设置值相同 = 2,
        }

        /// <summary>How a search field is matched.</summary>
        public enum QueryModeEnum
        {
            Equal,
            Like,
        }
    }
}
