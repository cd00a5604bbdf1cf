// Request bodies that the reconciliation, month-end and person-query screens send. Like
// Model/RequestModels.cs, each decompiled generic anonymous type (cb<...>, cc<...>, ...) stands
// for one body shape; its property names are the field names of that transaction, in constructor
// order.

/// <summary>5296 医保费用结算清单按月查询</summary>
public class cb<T1, T2>
{
    public T1 fixmedins_code { get; }
    public T2 setl_ym { get; }

    public cb(T1 fixmedins_code, T2 setl_ym)
    {
        this.fixmedins_code = fixmedins_code;
        this.setl_ym = setl_ym;
    }
}

/// <summary>3202a 月结申请的一组（基金、个人账户、清算经办机构、起止时间、险种、清算类别）</summary>
public class cc<T1, T2, T3, T4, T5, T6, T7>
{
    public T1 fund_appy_sumamt { get; }
    public T2 acct_pay { get; }
    public T3 clr_optins { get; }
    public T4 begndate { get; }
    public T5 enddate { get; }
    public T6 insutype { get; }
    public T7 clr_type { get; }

    public cc(T1 fund_appy_sumamt, T2 acct_pay, T3 clr_optins, T4 begndate, T5 enddate, T6 insutype, T7 clr_type)
    {
        this.fund_appy_sumamt = fund_appy_sumamt;
        this.acct_pay = acct_pay;
        this.clr_optins = clr_optins;
        this.begndate = begndate;
        this.enddate = enddate;
        this.insutype = insutype;
        this.clr_type = clr_type;
    }
}

/// <summary>3202a/3204a 月结申请、撤销 {data: [...]}</summary>
public class cd<T>
{
    public T data { get; }

    public cd(T data)
    {
        this.data = data;
    }
}

/// <summary>2701_A 月结申请（整月起止日期）</summary>
public class ce<T1, T2>
{
    public T1 begndate { get; }
    public T2 enddate { get; }

    public ce(T1 begndate, T2 enddate)
    {
        this.begndate = begndate;
        this.enddate = enddate;
    }
}

/// <summary>3204a 月结撤销的一组</summary>
public class cf<T1, T2, T3, T4, T5>
{
    public T1 clr_optins { get; }
    public T2 begndate { get; }
    public T3 enddate { get; }
    public T4 insutype { get; }
    public T5 clr_type { get; }

    public cf(T1 clr_optins, T2 begndate, T3 enddate, T4 insutype, T5 clr_type)
    {
        this.clr_optins = clr_optins;
        this.begndate = begndate;
        this.enddate = enddate;
        this.insutype = insutype;
        this.clr_type = clr_type;
    }
}

/// <summary>2704_A 月结申报查询（分页）</summary>
public class cg<T1, T2, T3, T4, T5, T6, T7>
{
    public T1 clr_type { get; }
    public T2 clr_way { get; }
    public T3 begndate { get; }
    public T4 enddate { get; }
    public T5 page_num { get; }
    public T6 page_size { get; }
    public T7 clr_optins { get; }

    public cg(T1 clr_type, T2 clr_way, T3 begndate, T4 enddate, T5 page_num, T6 page_size, T7 clr_optins)
    {
        this.clr_type = clr_type;
        this.clr_way = clr_way;
        this.begndate = begndate;
        this.enddate = enddate;
        this.page_num = page_num;
        this.page_size = page_size;
        this.clr_optins = clr_optins;
    }
}

/// <summary>5203A 后台结算明细查询（分页）</summary>
public class cl<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12>
{
    public T1 psn_no { get; }
    public T2 setl_id { get; }
    public T3 mdtrt_id { get; }
    public T4 med_type { get; }
    public T5 begntime { get; }
    public T6 endtime { get; }
    public T7 setl_begntime { get; }
    public T8 setl_endtime { get; }
    public T9 refd_setl_flag { get; }
    public T10 insutype { get; }
    public T11 page_num { get; }
    public T12 page_size { get; }

    public cl(T1 psn_no, T2 setl_id, T3 mdtrt_id, T4 med_type, T5 begntime, T6 endtime, T7 setl_begntime, T8 setl_endtime,
        T9 refd_setl_flag, T10 insutype, T11 page_num, T12 page_size)
    {
        this.psn_no = psn_no;
        this.setl_id = setl_id;
        this.mdtrt_id = mdtrt_id;
        this.med_type = med_type;
        this.begntime = begntime;
        this.endtime = endtime;
        this.setl_begntime = setl_begntime;
        this.setl_endtime = setl_endtime;
        this.refd_setl_flag = refd_setl_flag;
        this.insutype = insutype;
        this.page_num = page_num;
        this.page_size = page_size;
    }
}

/// <summary>3212 明细对账结果查询</summary>
public class cn<T>
{
    public T task_key { get; }

    public cn(T task_key)
    {
        this.task_key = task_key;
    }
}

/// <summary>2702_A 月结撤销、5604_A 月结单打印</summary>
public class r<T>
{
    public T clr_appy_evt_id { get; }

    public r(T clr_appy_evt_id)
    {
        this.clr_appy_evt_id = clr_appy_evt_id;
    }
}

/// <summary>5303 在院信息查询（分页）</summary>
public class fc<T1, T2, T3, T4, T5>
{
    public T1 psn_no { get; }
    public T2 begntime { get; }
    public T3 endtime { get; }
    public T4 page_num { get; }
    public T5 page_size { get; }

    public fc(T1 psn_no, T2 begntime, T3 endtime, T4 page_num, T5 page_size)
    {
        this.psn_no = psn_no;
        this.begntime = begntime;
        this.endtime = endtime;
        this.page_num = page_num;
        this.page_size = page_size;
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
