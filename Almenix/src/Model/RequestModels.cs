/*
 * Declares two request bodies: I3502Model, a string-only record for one 3502 inventory-change
 * line, and InteData3570Model, a 3570 row built from ten values handed straight to PositionalRow.
 */
using ZnDatabaseConnection.Json;

// The bodies of the 领用 upload (UpLoad进销存上传.FrmJxc商品领用信息.JxcSpcgth)
/// <summary>3502 库存变更：一条领用出库明细</summary>
public class I3502Model
{
    public string med_list_codg { get; set; }
    public string inv_chg_type { get; set; }
    public string fixmedins_hilist_id { get; set; }
    public string fixmedins_hilist_name { get; set; }
    public string fixmedins_bchno { get; set; }
    /// <summary>
    /// pric and cnt are strings, so the caller formats them before sending.
    /// </summary>
    public string pric { get; set; }
    public string cnt { get; set; }
    public string rx_flag { get; set; }
    /// <summary>
    /// inv_chg_time is a string, formatted by the caller.
    /// </summary>
    public string inv_chg_time { get; set; }
    public string inv_chg_opter_name { get; set; }
    public string memo { get; set; }
    public string trdn_flag { get; set; }
    public string prod_stoin_id { get; set; }
}

/// <summary>3570 科室领用：明细ID、项目编码、药品类型、入库项目编码、名称、领用科室编码与名称、经手人、领用时间、领用数量</summary>
public class InteData3570Model : PositionalRow
{
    /// <summary>
    /// Forwards its ten arguments to the base in declaration order, so the position each value
    /// takes follows this parameter list. Swapping two parameters here swaps those values in the
    /// row. Every parameter is object, so no type is checked or converted in this constructor.
    /// </summary>
    public InteData3570Model(
        object line_id, object fixmedins_hilist_id, object prod_type, object prod_stoin_id,
        object fixmedins_hilist_name, object dept_code, object dept_name, object opter_name, object issue_time,
        object issue_cnt)
        : base(
            line_id, fixmedins_hilist_id, prod_type, prod_stoin_id, fixmedins_hilist_name, dept_code, dept_name,
            opter_name, issue_time, issue_cnt)
    {
    }
}
