/*
 * Carries a single string property, clr_appy_sn, and nothing else.
 */
using System.Windows.Forms;

namespace Almenix.Model
{
    public class IfyjsqdModel
    {
        public string clr_appy_sn { get; set; }
    }
}
