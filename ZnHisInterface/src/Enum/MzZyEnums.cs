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

        // Used by the national-insurance client (Almenix) under two names each.
        门诊,

        住院,

        Mz = 门诊,

        Zy = 住院,
    }
}
