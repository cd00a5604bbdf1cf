/*
 * Connects the shared Almenix interface layer to this assembly. Constructing an instance registers
 * this assembly's transport routines as static delegates on InterfaceMethod. The instance methods
 * then forward queries and the settlement call to a GuoJiaHisInterface that the instance owns.
 */
using Almenix.Model;
using System.Data;
using System.Windows.Forms;
using ZnHisInterface.SfClass;

namespace ZnybInhChongQing.MyClass
{
    public class HisClass
    {
        public HisClass()
        {
            _guoJiaHisInterface = new Almenix.MyClass.GuoJiaHisInterface();
            // Registration happens only while _runBase is still null, so the first instance's
            // QueryRyxx is the one bound and later instances leave the delegates untouched.
            if (Almenix.MyClass.InterfaceMethod._runBase == null)
            {
                Almenix.MyClass.InterfaceMethod._zm = "m";
                Almenix.MyClass.InterfaceMethod._func_QueryRyxx = QueryRyxx;
                Almenix.MyClass.InterfaceMethod._runBase = InterfacClass.Run;
                Almenix.MyClass.InterfaceMethod._runJs = InterfacClass.RunJs;
                Almenix.MyClass.InterfaceMethod._runPrint = null;
                Almenix.MyClass.InterfaceMethod._ybywQuery = null;
                Almenix.MyClass.InterfaceMethod._runDownFile = InterfacClass.RunDownFile;
                Almenix.MyClass.InterfaceMethod._runUpload = Almenix.MyClass.InterfaceMethod.AlmeNixUpload;

                Almenix.MyClass.InterfaceMethod._verall = "0000";
                Almenix.MyClass.InterfaceMethod._ver1305 = "0000";
            }
        }
        readonly Almenix.MyClass.GuoJiaHisInterface _guoJiaHisInterface;
        public RyxxModel QueryRyxx()
        {
            return _guoJiaHisInterface.QueryRyxx(true, true, true, true, true, false, null);
        }
        public GrxxModel QueryGrxx()
        {
            return _guoJiaHisInterface.QueryGrxx(QueryRyxx());
        }
        public decimal Imzjs(DataRow drCfmxbx, DataTable dtCfq)
        {
            // QueryRyxx is passed as a delegate rather than its result, and the amount returns
            // through the out parameter.
            _guoJiaHisInterface.AlmenixMzjs(drCfmxbx, dtCfq, out decimal totalAmount, QueryRyxx);
            return totalAmount;
        }
    }
}
