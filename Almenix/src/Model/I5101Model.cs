/*
 * Wraps a list of I5101DataModel fee detail rows under the feedetail property.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Almenix.Model
{
	public class I5101Model
	{
		public List<I5101DataModel> feedetail { get; set; }
    }
}
