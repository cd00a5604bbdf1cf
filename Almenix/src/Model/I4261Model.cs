/*
 * Bundles three lists of DTO records, each under its own property name, with an upType string, so
 * that they travel together as one object.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Almenix.Model
{
	public class I4261Model
	{
       public List<FmiOwnpayPatnMdtrtDDTO> fmiOwnpayPatnMdtrtDDTO { get; set; }
       public List<FmiOwnpayPatnDiseListDDTOS> fmiOwnpayPatnDiseListDDTOS { get; set; }
       public List<FmiOwnpayPatnFeeListDDTO> fmiOwnpayPatnFeeListDDTO { get; set; }
       public string upType { get; set; }
	}
}
