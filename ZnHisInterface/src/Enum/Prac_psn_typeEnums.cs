using System;

namespace ZnHisInterface.Enum
{
    /// <summary>
    /// Practitioner types; the number (ToString("D")) is the code sent to the insurance centre.
    /// </summary>
    public enum Prac_psn_typeEnums
    {
        医师 = 1,

        护士 = 2,

        药师 = 3,

        医技人员 = 4,
    }
}
