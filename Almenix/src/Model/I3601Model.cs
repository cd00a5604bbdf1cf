/*
 * Holds a list of I3601Data items under the property data.
 */
using System.Collections.Generic;

namespace Almenix.Model
{
    public class I3601Model
    {
        public List<I3601Data> data { get; set; }
    }
}
