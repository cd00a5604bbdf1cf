/*
 * Pairs a main DataRow with its related DataTable so several pairs can go into one audit call.
 */
using System.Data;

namespace Almenix.My事前事中审核
{
    public class CfDataModel
    {
        public DataRow CfMain { get; set; }
        public DataTable Cfq { get; set; }

        public CfDataModel(DataRow cfMain, DataTable cfq)
        {
            CfMain = cfMain;
            Cfq = cfq;
        }
    }
}
