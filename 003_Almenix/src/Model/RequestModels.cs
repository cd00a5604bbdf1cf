// Request bodies of the national interface. The decompiled code names them by generic
// anonymous types (g<T>, ea<...>, ...); each stands for one body shape, and its property names
// are the field names of that transaction, in constructor order.

/// <summary>报文体 {data}</summary>
public class g<T>
{
    public T data { get; }

    public g(T data)
    {
        this.data = data;
    }
}

/// <summary>2301 住院费用明细上传 {feedetail}</summary>
public class be<T>
{
    public T feedetail { get; }

    public be(T feedetail)
    {
        this.feedetail = feedetail;
    }
}

/// <summary>北京 明细备注 {xszx 销售转换系数}</summary>
public class dx<T>
{
    public T xszx { get; }

    public dx(T xszx)
    {
        this.xszx = xszx;
    }
}

/// <summary>追溯码 {drug_trac_info}</summary>
public class dz<T>
{
    public T drug_trac_info { get; }

    public dz(T drug_trac_info)
    {
        this.drug_trac_info = drug_trac_info;
    }
}

/// <summary>2208 门诊结算撤销</summary>
public class ea<T1, T2, T3, T4>
{
    public T1 mdtrt_id { get; }
    public T2 setl_id { get; }
    public T3 psn_no { get; }
    public T4 exp_content { get; }

    public ea(T1 mdtrt_id, T2 setl_id, T3 psn_no, T4 exp_content)
    {
        this.mdtrt_id = mdtrt_id;
        this.setl_id = setl_id;
        this.psn_no = psn_no;
        this.exp_content = exp_content;
    }
}

/// <summary>2205 门诊费用明细撤销（chrg_bchno 0000 为全部）</summary>
public class eb<T1, T2, T3>
{
    public T1 chrg_bchno { get; }
    public T2 mdtrt_id { get; }
    public T3 psn_no { get; }

    public eb(T1 chrg_bchno, T2 mdtrt_id, T3 psn_no)
    {
        this.chrg_bchno = chrg_bchno;
        this.mdtrt_id = mdtrt_id;
        this.psn_no = psn_no;
    }
}

/// <summary>2202 门诊挂号撤销</summary>
public class dv<T1, T2, T3, T4>
{
    public T1 mdtrt_id { get; }
    public T2 psn_no { get; }
    public T3 ipt_otp_no { get; }
    public T4 exp_content { get; }

    public dv(T1 mdtrt_id, T2 psn_no, T3 ipt_otp_no, T4 exp_content)
    {
        this.mdtrt_id = mdtrt_id;
        this.psn_no = psn_no;
        this.ipt_otp_no = ipt_otp_no;
        this.exp_content = exp_content;
    }
}

/// <summary>2601 冲正交易</summary>
public class ec<T1, T2, T3>
{
    public T1 psn_no { get; }
    public T2 omsgid { get; }
    public T3 oinfno { get; }

    public ec(T1 psn_no, T2 omsgid, T3 oinfno)
    {
        this.psn_no = psn_no;
        this.omsgid = omsgid;
        this.oinfno = oinfno;
    }
}

/// <summary>2404 入院撤销 / 2405 出院撤销 / 5202 诊断信息查询</summary>
public class ed<T1, T2>
{
    public T1 mdtrt_id { get; }
    public T2 psn_no { get; }

    public ed(T1 mdtrt_id, T2 psn_no)
    {
        this.mdtrt_id = mdtrt_id;
        this.psn_no = psn_no;
    }
}

/// <summary>2302 住院费用明细撤销（feedetl_sn 0000 为全部）</summary>
public class ee<T1, T2, T3>
{
    public T1 feedetl_sn { get; }
    public T2 mdtrt_id { get; }
    public T3 psn_no { get; }

    public ee(T1 feedetl_sn, T2 mdtrt_id, T3 psn_no)
    {
        this.feedetl_sn = feedetl_sn;
        this.mdtrt_id = mdtrt_id;
        this.psn_no = psn_no;
    }
}

/// <summary>2305 住院结算撤销</summary>
public class ef<T1, T2, T3>
{
    public T1 mdtrt_id { get; }
    public T2 setl_id { get; }
    public T3 psn_no { get; }

    public ef(T1 mdtrt_id, T2 setl_id, T3 psn_no)
    {
        this.mdtrt_id = mdtrt_id;
        this.setl_id = setl_id;
        this.psn_no = psn_no;
    }
}

/// <summary>5201 就诊信息查询</summary>
public class eg<T1, T2, T3, T4, T5>
{
    public T1 psn_no { get; }
    public T2 begntime { get; }
    public T3 endtime { get; }
    public T4 med_type { get; }
    public T5 mdtrt_id { get; }

    public eg(T1 psn_no, T2 begntime, T3 endtime, T4 med_type, T5 mdtrt_id)
    {
        this.psn_no = psn_no;
        this.begntime = begntime;
        this.endtime = endtime;
        this.med_type = med_type;
        this.mdtrt_id = mdtrt_id;
    }
}

/// <summary>5203 结算信息查询 / 5204 费用明细查询</summary>
public class eh<T1, T2, T3>
{
    public T1 psn_no { get; }
    public T2 setl_id { get; }
    public T3 mdtrt_id { get; }

    public eh(T1 psn_no, T2 setl_id, T3 mdtrt_id)
    {
        this.psn_no = psn_no;
        this.setl_id = setl_id;
        this.mdtrt_id = mdtrt_id;
    }
}

/// <summary>5205 人员慢特病用药记录查询 / 5304 转院信息查询</summary>
public class ei<T1, T2, T3>
{
    public T1 psn_no { get; }
    public T2 begntime { get; }
    public T3 endtime { get; }

    public ei(T1 psn_no, T2 begntime, T3 endtime)
    {
        this.psn_no = psn_no;
        this.begntime = begntime;
        this.endtime = endtime;
    }
}

/// <summary>5206 人员累计信息查询</summary>
public class ej<T1, T2>
{
    public T1 psn_no { get; }
    public T2 cum_ym { get; }

    public ej(T1 psn_no, T2 cum_ym)
    {
        this.psn_no = psn_no;
        this.cum_ym = cum_ym;
    }
}

/// <summary>5301 人员慢特病备案查询</summary>
public class ek<T>
{
    public T psn_no { get; }

    public ek(T psn_no)
    {
        this.psn_no = psn_no;
    }
}

/// <summary>5302 人员定点信息查询</summary>
public class el<T1, T2>
{
    public T1 psn_no { get; }
    public T2 biz_appy_type { get; }

    public el(T1 psn_no, T2 biz_appy_type)
    {
        this.psn_no = psn_no;
        this.biz_appy_type = biz_appy_type;
    }
}

/// <summary>3211 明细对账文件</summary>
public class cm<T1, T2, T3>
{
    public T1 file_qury_no { get; }
    public T2 stmt_begndate { get; }
    public T3 stmt_enddate { get; }

    public cm(T1 file_qury_no, T2 stmt_begndate, T3 stmt_enddate)
    {
        this.file_qury_no = file_qury_no;
        this.stmt_begndate = stmt_begndate;
        this.stmt_enddate = stmt_enddate;
    }
}

/// <summary>3202 医药机构费用结算对明细账</summary>
public class co<T1, T2, T3, T4, T5, T6, T7, T8, T9>
{
    public T1 setl_optins { get; }
    public T2 file_qury_no { get; }
    public T3 stmt_begndate { get; }
    public T4 stmt_enddate { get; }
    public T5 medfee_sumamt { get; }
    public T6 fund_pay_sumamt { get; }
    public T7 cash_payamt { get; }
    public T8 fixmedins_setl_cnt { get; }
    public T9 clr_type { get; }

    public co(T1 setl_optins, T2 file_qury_no, T3 stmt_begndate, T4 stmt_enddate, T5 medfee_sumamt, T6 fund_pay_sumamt, T7 cash_payamt, T8 fixmedins_setl_cnt, T9 clr_type)
    {
        this.setl_optins = setl_optins;
        this.file_qury_no = file_qury_no;
        this.stmt_begndate = stmt_begndate;
        this.stmt_enddate = stmt_enddate;
        this.medfee_sumamt = medfee_sumamt;
        this.fund_pay_sumamt = fund_pay_sumamt;
        this.cash_payamt = cash_payamt;
        this.fixmedins_setl_cnt = fixmedins_setl_cnt;
        this.clr_type = clr_type;
    }
}

/// <summary>3501/3502 商品盘存、库存变更上传 {invinfo}</summary>
public class ct<T>
{
    public T invinfo { get; }

    public ct(T invinfo)
    {
        this.invinfo = invinfo;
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
public class cv<T>
{
    public T issueinfo { get; }

    public cv(T issueinfo)
    {
        this.issueinfo = issueinfo;
    }
}

/// <summary>3570 科室领用：明细ID、项目编码、药品类型、入库项目编码、名称、领用科室编码与名称、经手人、领用时间、领用数量</summary>
public class InteData3570Model
{
    public object line_id { get; }
    public object fixmedins_hilist_id { get; }
    public object prod_type { get; }
    public object prod_stoin_id { get; }
    public object fixmedins_hilist_name { get; }
    public object dept_code { get; }
    public object dept_name { get; }
    public object opter_name { get; }
    public object issue_time { get; }
    public object issue_cnt { get; }

    public InteData3570Model(object line_id, object fixmedins_hilist_id, object prod_type, object prod_stoin_id, object fixmedins_hilist_name,
        object dept_code, object dept_name, object opter_name, object issue_time, object issue_cnt)
    {
        this.line_id = line_id;
        this.fixmedins_hilist_id = fixmedins_hilist_id;
        this.prod_type = prod_type;
        this.prod_stoin_id = prod_stoin_id;
        this.fixmedins_hilist_name = fixmedins_hilist_name;
        this.dept_code = dept_code;
        this.dept_name = dept_name;
        this.opter_name = opter_name;
        this.issue_time = issue_time;
        this.issue_cnt = issue_cnt;
    }
}
// end almjxc
