/*
 * Wraps a list of I5201MdtrtinfoModel entries under "mdtrtinfo".
 */
using System.Collections.Generic;

namespace Almenix.Model
{
    public class I5201Model
    {
        public List<I5201MdtrtinfoModel> mdtrtinfo { get; set; }
    }
}
