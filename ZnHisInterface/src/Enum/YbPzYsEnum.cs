using System;

namespace ZnHisInterface.Enum
{
    /// <summary>
    /// Imported with "using static" by the national-insurance client (003); no member is used yet.
    /// </summary>
    public enum YbPzYsEnum
    {
    }
}
