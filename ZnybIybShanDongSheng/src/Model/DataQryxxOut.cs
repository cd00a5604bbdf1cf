/*
 * Flat reply model for a person-information lookup whose every property is a string. Date-like
 * values such as brdy and die_date, codes such as gend and naty, and the amount-like balc all
 * arrive as text, so a caller must parse them before comparing or doing arithmetic.
 */
namespace ZnybIybShanDongSheng.Model
{
    public class DataQryxxOut
    {
        public string insuplc_admdvs { get; set; }
        public string insuplc_admdvs_name { get; set; }
        public string naty { get; set; }
        public string inhosp_stas { get; set; }
        public string inhosp_manl { get; set; }
        public string pay_flag { get; set; }
        public string pay_manl { get; set; }
        public string tel { get; set; }
        public string card_no { get; set; }
        public string certno { get; set; }
        public string out_flag { get; set; }
        public string psn_name { get; set; }
        public string gend { get; set; }
        public string die_date { get; set; }
        public string brdy { get; set; }
        public string emp_name { get; set; }
        public string med_psn_type { get; set; }
        public string entitled_groups_code { get; set; }
        public string pop_type { get; set; }
        public string opsp_dise_memo { get; set; }
        public string opsp_dise_info { get; set; }
        public string psn_no { get; set; }
        /// <summary>
        /// Kept as a string like the rest, so an empty or missing value stays null or empty rather
        /// than zero.
        /// </summary>
        public string balc { get; set; }
        public string poverty_flag { get; set; }
    }

}
