/*
 * One payment line: a type code, the type's name and the decimal amount paid.
 */
namespace ZnybIybHebeisheng.Model
{
    internal class I9221InvoFundfeeModelSetldetail
    {
        public string fund_pay_type { get; set; } //支出类型 各类支出类型对应见支出类型和代码表

        public string fund_pay_type_name { get; set; }//支出类型名称

        public decimal fund_payamt { get; set; }//支出金额
    }
}
