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

        // Used by the national-insurance client (003).
        Mz,

        Zy,

        门诊,

        住院,
    }
}
