// Request bodies of the national interface. The decompiled code names them by generic
// anonymous types (g<T>, ea<...>, ...); each stands for one body shape, and its constructor parameters
// are named after the fields of that transaction (PositionalRow writes them in that order).

using ZnDatabaseConnection.Json;

/// <summary>报文体 {data}</summary>
public class g<T> : PositionalRow
{
    public g(T data)
        : base(data)
    {
    }
}

/// <summary>2301 住院费用明细上传 {feedetail}</summary>
public class be<T> : PositionalRow
{
    public be(T feedetail)
        : base(feedetail)
    {
    }
}

/// <summary>北京 明细备注 {xszx 销售转换系数}</summary>
public class dx<T> : PositionalRow
{
    public dx(T xszx)
        : base(xszx)
    {
    }
}

/// <summary>追溯码 {drug_trac_info}</summary>
public class dz<T> : PositionalRow
{
    public dz(T drug_trac_info)
        : base(drug_trac_info)
    {
    }
}

/// <summary>2208 门诊结算撤销</summary>
public class ea<T1, T2, T3, T4> : PositionalRow
{
    public ea(T1 mdtrt_id, T2 setl_id, T3 psn_no, T4 exp_content)
        : base(mdtrt_id, setl_id, psn_no, exp_content)
    {
    }
}

/// <summary>2205 门诊费用明细撤销（chrg_bchno 0000 为全部）</summary>
public class eb<T1, T2, T3> : PositionalRow
{
    public eb(T1 chrg_bchno, T2 mdtrt_id, T3 psn_no)
        : base(chrg_bchno, mdtrt_id, psn_no)
    {
    }
}

/// <summary>2202 门诊挂号撤销</summary>
public class dv<T1, T2, T3, T4> : PositionalRow
{
    public dv(T1 mdtrt_id, T2 psn_no, T3 ipt_otp_no, T4 exp_content)
        : base(mdtrt_id, psn_no, ipt_otp_no, exp_content)
    {
    }
}

/// <summary>2601 冲正交易</summary>
public class ec<T1, T2, T3> : PositionalRow
{
    public ec(T1 psn_no, T2 omsgid, T3 oinfno)
        : base(psn_no, omsgid, oinfno)
    {
    }
}

/// <summary>2404 入院撤销 / 2405 出院撤销 / 5202 诊断信息查询</summary>
public class ed<T1, T2> : PositionalRow
{
    public ed(T1 mdtrt_id, T2 psn_no)
        : base(mdtrt_id, psn_no)
    {
    }
}

/// <summary>2302 住院费用明细撤销（feedetl_sn 0000 为全部）</summary>
public class ee<T1, T2, T3> : PositionalRow
{
    public ee(T1 feedetl_sn, T2 mdtrt_id, T3 psn_no)
        : base(feedetl_sn, mdtrt_id, psn_no)
    {
    }
}

/// <summary>2305 住院结算撤销</summary>
public class ef<T1, T2, T3> : PositionalRow
{
    public ef(T1 mdtrt_id, T2 setl_id, T3 psn_no)
        : base(mdtrt_id, setl_id, psn_no)
    {
    }
}

/// <summary>5201 就诊信息查询</summary>
public class eg<T1, T2, T3, T4, T5> : PositionalRow
{
    public eg(T1 psn_no, T2 begntime, T3 endtime, T4 med_type, T5 mdtrt_id)
        : base(psn_no, begntime, endtime, med_type, mdtrt_id)
    {
    }
}

/// <summary>5203 结算信息查询 / 5204 费用明细查询</summary>
public class eh<T1, T2, T3> : PositionalRow
{
    public eh(T1 psn_no, T2 setl_id, T3 mdtrt_id)
        : base(psn_no, setl_id, mdtrt_id)
    {
    }
}

/// <summary>5205 人员慢特病用药记录查询 / 5304 转院信息查询</summary>
public class ei<T1, T2, T3> : PositionalRow
{
    public ei(T1 psn_no, T2 begntime, T3 endtime)
        : base(psn_no, begntime, endtime)
    {
    }
}

/// <summary>5206 人员累计信息查询</summary>
public class ej<T1, T2> : PositionalRow
{
    public ej(T1 psn_no, T2 cum_ym)
        : base(psn_no, cum_ym)
    {
    }
}

/// <summary>5301 人员慢特病备案查询</summary>
public class ek<T> : PositionalRow
{
    public ek(T psn_no)
        : base(psn_no)
    {
    }
}

/// <summary>5302 人员定点信息查询</summary>
public class el<T1, T2> : PositionalRow
{
    public el(T1 psn_no, T2 biz_appy_type)
        : base(psn_no, biz_appy_type)
    {
    }
}

/// <summary>3211 明细对账文件</summary>
public class cm<T1, T2, T3> : PositionalRow
{
    public cm(T1 file_qury_no, T2 stmt_begndate, T3 stmt_enddate)
        : base(file_qury_no, stmt_begndate, stmt_enddate)
    {
    }
}

/// <summary>3202 医药机构费用结算对明细账</summary>
public class co<T1, T2, T3, T4, T5, T6, T7, T8, T9> : PositionalRow
{
    public co(
        T1 setl_optins, T2 file_qury_no, T3 stmt_begndate, T4 stmt_enddate, T5 medfee_sumamt, T6 fund_pay_sumamt,
        T7 cash_payamt, T8 fixmedins_setl_cnt, T9 clr_type)
        : base(
            setl_optins, file_qury_no, stmt_begndate, stmt_enddate, medfee_sumamt, fund_pay_sumamt, cash_payamt,
            fixmedins_setl_cnt, clr_type)
    {
    }
}

/// <summary>3501/3502 商品盘存、库存变更上传 {invinfo}</summary>
public class ct<T> : PositionalRow
{
    public ct(T invinfo)
        : base(invinfo)
    {
    }
}

// almjxc: the bodies of the 领用 upload (UpLoad进销存上传.FrmJxc商品领用信息.JxcSpcgth)
/// <summary>3502 库存变更：一条领用出库明细</summary>
public class I3502Model
{
    public string med_list_codg { get; set; }
    public string inv_chg_type { get; set; }
    public string fixmedins_hilist_id { get; set; }
    public string fixmedins_hilist_name { get; set; }
    public string fixmedins_bchno { get; set; }
    public string pric { get; set; }
    public string cnt { get; set; }
    public string rx_flag { get; set; }
    public string inv_chg_time { get; set; }
    public string inv_chg_opter_name { get; set; }
    public string memo { get; set; }
    public string trdn_flag { get; set; }
    public string prod_stoin_id { get; set; }
}

/// <summary>3570 科室领用上传 {issueinfo}</summary>
public class cv<T> : PositionalRow
{
    public cv(T issueinfo)
        : base(issueinfo)
    {
    }
}

/// <summary>3570 科室领用：明细ID、项目编码、药品类型、入库项目编码、名称、领用科室编码与名称、经手人、领用时间、领用数量</summary>
public class InteData3570Model : PositionalRow
{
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
// end almjxc
