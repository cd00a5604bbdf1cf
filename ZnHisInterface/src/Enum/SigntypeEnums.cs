using System;

namespace ZnHisInterface.Enum
{
    /// <summary>
    /// Signature types; names are used as they stand.
    /// </summary>
    public enum SigntypeEnums
    {
        RFID, FACE_SETL, PRCSSC, SM3, MOCK,
        // Used by the national-insurance client (Almenix) and the plug-ins (ZnybIybHebeisheng,
        // ZnybIybShanDongSheng, ZnybIybShanXiXinZhou).
        CanBeRelaced, SM2, SM_BIO, 签名, 天津CA, 社保卡, 医保电子凭证
    }
}
