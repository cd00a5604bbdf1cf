/*
 * Bundles one outgoing call: the interface number, insured region, sign number, an untyped input
 * payload, an optional RyxxModel, a sign type and a password.
 */
using ZnHisInterface.Enum;

namespace Almenix.Model
{
    public class RunInModel
    {
        public string infno { get; set; }
        public string insuplc_admdvs { get; set; }
        public string sign_no { get; set; }
        public RyxxModel ryxxModel { get; set; }
        /// <summary>
        /// Typed as object, so any payload shape fits and nothing checks it at compile time.
        /// </summary>
        public object input { get; set; }
        public SigntypeEnums signtype { get; set; }
        public string password { get; set; }
        /// <summary>
        /// Leaves every member at its default: strings and references null, signtype at the enum's
        /// zero value.
        /// </summary>
        public RunInModel()
        {

        }
        /// <summary>
        /// Unlike the parameterless constructor, this fills signtype and password itself, and
        /// ryxxModel stays null when the argument is omitted.
        /// </summary>
        public RunInModel(string infno, string insuplc_admdvs, string sign_no, object input, RyxxModel ryxxModel = null)
        {
            this.infno = infno;
            this.insuplc_admdvs = insuplc_admdvs;
            this.sign_no = sign_no;
            this.input = input;
            this.signtype = SigntypeEnums.CanBeRelaced;
            this.password = "";
            this.ryxxModel = ryxxModel;
        }

    }
}
