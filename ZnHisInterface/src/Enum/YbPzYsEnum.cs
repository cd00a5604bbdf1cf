using System;

namespace ZnHisInterface.Enum
{
    /// <summary>
    /// Imported with "using static" by the national-insurance client (Almenix); no member is used yet.
    /// </summary>
    public enum YbPzYsEnum
    {
    }
}
