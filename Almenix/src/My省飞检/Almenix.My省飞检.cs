/*
 * Bundles two names, a string dictionary, a grid control and a data table into one object, and
 * gives each instance its own new binding source.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZnCommon.MyControl;

namespace Almenix.My省飞检
{
    public class Model省飞检
    {
        public Model省飞检(string enName, string cnName, Dictionary<string, string> dict, MyC1FlexGrid grid, DataTable dt)
        {
            this.EnName = enName;
            this.CnName = cnName;
            this.Dict = dict;
            this.Grid = grid;
            this.Dt = dt;
            // The binding source starts with no data source, and nothing here connects it to Dt or
            // Grid.
            this.Bs = new BindingSource();
        }
        public string EnName { get; set; }
        public string CnName { get; set; }
        public Dictionary<string, string> Dict { get; set; }
        public MyC1FlexGrid Grid { get; set; }
        public DataTable Dt { get; set; }
        public BindingSource Bs { get; set; }
    }
}
