using System;

namespace ZnHisInterface.Enum
{
    /// <summary>
    /// Business context: outpatient, inpatient, and pre-registration.
    /// </summary>
    public enum MzZyEnums
    {
        mz,

        zy,

        yd,
    }
}
