/*
 * Ties one settlement's visit, person and settlement ids to its base fee, fund payment and
 * cumulative fund details.
 */
namespace ZnybIybHebeisheng.Model
{
    internal class I9221Model
    {
        public string mdtrt_id { get; set; }

        public string psn_no { get; set; }

        public string setl_id { get; set; }

        public I9221InvoBasefeeModel invo_basefee { get; set; }

        public I9221InvoFundfeeModel invo_fundfee { get; set; }

        public I9221InvoCumlateFundModel invo_cumlate_fund { get; set; }
    }
}
