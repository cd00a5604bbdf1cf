/*
 * Exposes clr_appy_evt_id one level down, inside the I3203ResultModel held by result.
 */
namespace Almenix.Model
{
    public class I3203Model
    {
        public I3203ResultModel result { get; set; }
    }
    public class I3203ResultModel
    {
        public string clr_appy_evt_id { get; set; }
    }
}
