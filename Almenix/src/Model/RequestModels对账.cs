// Request bodies that the reconciliation, month-end and person-query screens send. Like
// Model/RequestModels.cs, each decompiled generic anonymous type (cb<...>, cc<...>, ...) stands
// for one body shape; its constructor parameters are named after the fields of that transaction, which
// PositionalRow writes in that order.

using ZnDatabaseConnection.Json;

/// <summary>5296 医保费用结算清单按月查询</summary>
public class cb<T1, T2> : PositionalRow
{
    public cb(T1 fixmedins_code, T2 setl_ym)
        : base(fixmedins_code, setl_ym)
    {
    }
}

/// <summary>3202a 月结申请的一组（基金、个人账户、清算经办机构、起止时间、险种、清算类别）</summary>
public class cc<T1, T2, T3, T4, T5, T6, T7> : PositionalRow
{
    public cc(T1 fund_appy_sumamt, T2 acct_pay, T3 clr_optins, T4 begndate, T5 enddate, T6 insutype, T7 clr_type)
        : base(fund_appy_sumamt, acct_pay, clr_optins, begndate, enddate, insutype, clr_type)
    {
    }
}

/// <summary>3202a/3204a 月结申请、撤销 {data: [...]}</summary>
public class cd<T> : PositionalRow
{
    public cd(T data)
        : base(data)
    {
    }
}

/// <summary>2701_A 月结申请（整月起止日期）</summary>
public class ce<T1, T2> : PositionalRow
{
    public ce(T1 begndate, T2 enddate)
        : base(begndate, enddate)
    {
    }
}

/// <summary>3204a 月结撤销的一组</summary>
public class cf<T1, T2, T3, T4, T5> : PositionalRow
{
    public cf(T1 clr_optins, T2 begndate, T3 enddate, T4 insutype, T5 clr_type)
        : base(clr_optins, begndate, enddate, insutype, clr_type)
    {
    }
}

/// <summary>2704_A 月结申报查询（分页）</summary>
public class cg<T1, T2, T3, T4, T5, T6, T7> : PositionalRow
{
    public cg(T1 clr_type, T2 clr_way, T3 begndate, T4 enddate, T5 page_num, T6 page_size, T7 clr_optins)
        : base(clr_type, clr_way, begndate, enddate, page_num, page_size, clr_optins)
    {
    }
}

/// <summary>5203A 后台结算明细查询（分页）</summary>
public class cl<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12> : PositionalRow
{
    public cl(
        T1 psn_no, T2 setl_id, T3 mdtrt_id, T4 med_type, T5 begntime, T6 endtime, T7 setl_begntime, T8 setl_endtime,
        T9 refd_setl_flag, T10 insutype, T11 page_num, T12 page_size)
        : base(
            psn_no, setl_id, mdtrt_id, med_type, begntime, endtime, setl_begntime, setl_endtime, refd_setl_flag,
            insutype, page_num, page_size)
    {
    }
}

/// <summary>3212 明细对账结果查询</summary>
public class cn<T> : PositionalRow
{
    public cn(T task_key)
        : base(task_key)
    {
    }
}

/// <summary>2702_A 月结撤销、5604_A 月结单打印</summary>
public class r<T> : PositionalRow
{
    public r(T clr_appy_evt_id)
        : base(clr_appy_evt_id)
    {
    }
}

/// <summary>5303 在院信息查询（分页）</summary>
public class fc<T1, T2, T3, T4, T5> : PositionalRow
{
    public fc(T1 psn_no, T2 begntime, T3 endtime, T4 page_num, T5 page_size)
        : base(psn_no, begntime, endtime, page_num, page_size)
    {
    }
}

namespace Almenix.Model
{
    /// <summary>3212 明细对账结果：任务状态、对账状态与三个差异文件的查询号</summary>
    public class I3212Model
    {
        public string task_status { get; set; }
        public string check_state { get; set; }
        public string file_qury_no1 { get; set; }
        public string file_qury_no2 { get; set; }
        public string file_qury_no3 { get; set; }
    }
}
