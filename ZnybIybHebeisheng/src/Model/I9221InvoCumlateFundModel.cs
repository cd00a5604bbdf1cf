/*
 * Groups the cumulative figures in an I9221Model by fund or limit. Each property is a list of
 * I9221InvoCumlateFunCumdetaildModel rows, so one fund can carry several year and category
 * entries. The lists are plain auto-properties without initializers, so any list that is not set
 * stays null, and callers must check for null before iterating.
 */
using System.Collections.Generic;

namespace ZnybIybHebeisheng.Model
{

    internal class I9221InvoCumlateFundModel
    {
        public List<I9221InvoCumlateFunCumdetaildModel> opt_pay_dedc_cum { get; set; } // 统筹支付的门诊共济

        public List<I9221InvoCumlateFunCumdetaildModel> hifp_pay_dedc_cum { get; set; } // 统筹支付的住院共济

        public List<I9221InvoCumlateFunCumdetaildModel> cvlserv_pay_dedc_cum { get; set; }

        public List<I9221InvoCumlateFunCumdetaildModel> hifes_pay_dedc_cum { get; set; } // 生育统筹支付的住院共济

        public List<I9221InvoCumlateFunCumdetaildModel> hifmi_pay_dedc_cum { get; set; } // 居民大病的住院共济

        public List<I9221InvoCumlateFunCumdetaildModel> hifob_pay_dedc_cum { get; set; }

        public List<I9221InvoCumlateFunCumdetaildModel> hifdm_pay_dedc_cum { get; set; }

        public List<I9221InvoCumlateFunCumdetaildModel> maf_pay_dedc_cum { get; set; }

        public List<I9221InvoCumlateFunCumdetaildModel> othfund_pay_dedc_cum { get; set; } // 其他统筹支付的住院共济

        public List<I9221InvoCumlateFunCumdetaildModel> dedc_cum { get; set; } // 起付线

        public List<I9221InvoCumlateFunCumdetaildModel> opt_fund_pay_cum { get; set; } // 门诊封顶线使用情况
    }
}
