namespace ZnCommon.enums
{
    /// <summary>The kind of system an installation is (dbconfig.ini sysFl).</summary>
    public enum SysLbEnum
    {
        基层通用版,
        BAGL,
        B_病案室,
        归档管理,
        中药发票,
        中药发药,
        中药药房,
        中药处方,
        中药医保,
        三线表,
        双模式,
        药房系统,
        药库系统,
        电子处方,
        门诊,
        住院,
        药房药库,
        住院药房,
        住院药库,
    }

    /// <summary>The place an insurance review runs for: outpatient, inpatient, pharmacy, or out of area.</summary>
    public enum DwlxEnum
    {
        门诊,
        住院,
        西药,
        个地,
    }
}

namespace ZnCommon.enums
{
    /// <summary>The kind of a text ZnGeneral.ShowTs shows (its window title and icon).</summary>
    public enum showStateEnum
    {
        instruct,
        OK,
        alert,
    }
}

namespace ZnCommon
{
    /// <summary>System dictionaries by their cf_dictmain ID (ZnGeneralSql.GetDictDt).</summary>
    public enum ZnDatabaseSysDict
    {
        开单科室 = 152,
    }
}
