/*
 * Holds one list property, refmedin, of I5304RefmedinModel entries.
 */
using System.Collections.Generic;

namespace Almenix.Model
{
    public class I5304Model
    {
        public List<I5304RefmedinModel> refmedin { get; set; }
    }

}
