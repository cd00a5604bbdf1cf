/*
 * Wires this host into the shared GuoJiaHisInterface and the static InterfaceMethod hooks. The
 * constructor registers callbacks once. Card and ID reads go through HeaSecReadInfoClass and are
 * converted by GetI1101Model. Settlement and printing reuse QueryRyxx as the person lookup.
 */
using System.Data;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using SkqExtensions;
using ZnHisInterface.SfClass;

namespace ZnybIybLiaoNingSheng.MyClass
{
    public class HisClass
    {
        private readonly GuoJiaHisInterface _guoJiaHisInterface = new GuoJiaHisInterface();
        public HisClass()
        {
            // Only the first instance fills the static hooks; a non-null _runBase marks them as
            // set, so later instances change nothing.
            if (InterfaceMethod._runBase == null)
            {
                InterfaceMethod._zm = "m";
                // Shared code calls back through this delegate to run this instance's person
                // lookup.
                InterfaceMethod._func_QueryRyxx = QueryRyxx;
            InterfaceMethod._runBase = AlmenixPublic.Run;
            InterfaceMethod._runJs = AlmenixPublic.RunJs;
            InterfaceMethod._runPrint = PrintJsd;
            InterfaceMethod._ybywQuery = null;
            InterfaceMethod._runDownFile = AlmenixPublic.RunDownFile;
            InterfaceMethod._runUpload = InterfaceMethod.AlmeNixUpload;
            InterfaceMethod._verall = "0";
            InterfaceMethod._ver1305 = "F001";
            InterfaceMethod._func_EditYbPass = HeaSecReadInfoClass.RchangePIN;
        }
        }

        public RyxxModel QueryRyxx()
        {
            return _guoJiaHisInterface.QueryRyxx(false, false, false, true, true, false, null);
        }

        public GrxxModel QueryGrxx()
        {
            // Reads person info first and passes it on, so each call runs a fresh QueryRyxx.
            return _guoJiaHisInterface.QueryGrxx(QueryRyxx());
        }

        public I1101Model ReadShbzk1161(string sfzh, string xm)
        {
            return GuoJiaHisInterface.GetI1101Model(HeaSecReadInfoClass.RreadCardBas());
        }

        public I1101Model ReadSfz1101(string zjlx, string sfzh, string xm)
        {
            return GuoJiaHisInterface.GetI1101Model(HeaSecReadInfoClass.RreadSfz());
        }

        public I1101Model ReadYbdzpz1162(string sfzh, string xm)
        {
            return GuoJiaHisInterface.GetI1101Model(HeaSecReadInfoClass.RecQuery());
        }

        public void PrintJsd(ZnHisInterface.Enum.YwlxEnums ywlxEnums, PrintModel printModel)
        {
            var xml = new { type = "1", printModel.setl_id, printModel.psn_no };
            // Without a settlement id nothing is sent; the user is told the bill is unsettled and
            // the method returns.
            if (string.IsNullOrEmpty(printModel.setl_id))
            {
                SkqMess.Message("该单还没有结算！");
                return;
            }

            InterfaceMethod.PrintJsd("9160", new { data = xml }, "",
                printModel.insuplc_admdvs);
        }

        public decimal Imzjs(DataRow drCfmxbx, DataTable dtCfq)
        {
            decimal zhifuxj;
            // QueryRyxx is passed as a callback; the paid amount comes back through the out
            // parameter.
            _guoJiaHisInterface.AlmenixMzjs(drCfmxbx,dtCfq, out zhifuxj, QueryRyxx);
            return zhifuxj;
        }
    }
}
