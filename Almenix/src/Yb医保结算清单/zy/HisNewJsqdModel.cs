namespace Almenix.Yb医保结算清单.zy
{
    public class HisNewJsqdModel
    {
        /// <summary>
        /// 69	Ykb065	int	是	否	入院时间距外伤时间（天）	根据临床情况结合病情赋值
        /// </summary>
        public string ykb065 { get; set; }
        /// <summary>
        /// 36	Ykc296	varchar(255)	否	否	患者类型	首次住院 （包括门急诊转住院的患者）为0；再住院（包括门急诊转住院患者）为1
        /// </summary>
        public string ykc296 { get; set; }
        public string ipt_med_type { get; set; }
        public string trt_type { get; set; }
        public string vent_used_dura { get; set; }
        public string bld_cat { get; set; }
        /// <summary>
        /// Blood amount is an int here but a string in BldinfoModel, so values crossing between the
        /// two need conversion.
        /// </summary>
        public int bld_amt { get; set; }
        public string bld_unt { get; set; }
        /// <summary>
        /// The four nursing-day counts are ints and default to 0 when left unset.
        /// </summary>
        public int spga_nurscare_days { get; set; }
        public int lv1_nurscare_days { get; set; }
        public int scd_nurscare_days { get; set; }
        public int lv3_nurscare_days { get; set; }
        public string hi_paymtd { get; set; }
    }
}
