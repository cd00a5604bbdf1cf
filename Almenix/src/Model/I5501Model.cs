/*
 * Holds only two identifiers, mdtrt_id and setl_id, both as strings.
 */
using System.Windows.Forms;

namespace Almenix.Model
{
	public class I5501Model
	{
		public string mdtrt_id { get; set; }
		public string setl_id { get; set; }
    }
}
