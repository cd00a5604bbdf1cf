/*
 * Carries I5102DataModel rows under feedetail, in the same shape as I5101Model.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Almenix.Model
{
	/// <summary>
	/// i5102自动审核
	/// </summary>
	public class I5102Model
	{
        public List<I5102DataModel> feedetail { get; set; }
    }
}
