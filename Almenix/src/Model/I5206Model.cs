/*
 * Wraps a list of I5206CuminfoModel entries under "cuminfo".
 */
using System.Collections.Generic;

namespace Almenix.Model
{
    public class I5206Model
    {
        public List<I5206CuminfoModel> cuminfo { get; set; }
    }
}
