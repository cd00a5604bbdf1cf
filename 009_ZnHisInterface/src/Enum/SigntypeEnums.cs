using System;

namespace ZnHisInterface.Enum
{
    /// <summary>
    /// Signature types; names are used as they stand.
    /// </summary>
    public enum SigntypeEnums
    {
        RFID, FACE_SETL, PRCSSC, SM3, MOCK
    }
}
