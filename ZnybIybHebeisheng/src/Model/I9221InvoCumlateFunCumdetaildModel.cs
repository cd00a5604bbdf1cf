/*
 * Holds one cumulative amount for a year and a category, given as a code and a name.
 */
namespace ZnybIybHebeisheng.Model
{
    internal class I9221InvoCumlateFunCumdetaildModel
    {
        public string year { get; set; }

        public string cum_type_code { get; set; }

        public string cum_type_name { get; set; }

        public decimal cum { get; set; }
    }
}
