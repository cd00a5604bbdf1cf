/*
 * Points the shared InterfaceMethod delegates at the SdsInterfacClassNew handlers when the first
 * HisClass is built, and opens a modal dialog to match a drug row with an insurance row.
 */
namespace ZnybIybShanDongSheng.MyClass
{
    using Almenix.MyClass;
    using System.Data;
    using ZnybIybShanDongSheng.MyFrm;

    public class HisClass
    {
        public HisClass()
        {
            // Only a constructor that finds _runBase unset assigns the delegates, so later
            // instances keep the existing ones.
            if (InterfaceMethod._runBase == null)
            {
                InterfaceMethod._zm = "m";
                InterfaceMethod._runBase = new InterfaceMethod.Func_EventHandler(SdsInterfacClassNew.RunBase);
                InterfaceMethod._runUpload = new InterfaceMethod.Func_Iupload(SdsInterfacClassNew.RunLoadUp);
                // The lambda ignores its sign_no argument and passes SdsInterfacClassNew._sign_no,
                // read at each call.
                InterfaceMethod._runDownFile = (infno, sign_no, input, filePath, insuplc_admdvs) => AlmenixPublic.RunDownFile(infno, SdsInterfacClassNew._sign_no, input, filePath, insuplc_admdvs);
            }
        }

        public void YpxxbDm(DataRow drYpxxb, DataRow drYb)
        {
            FrmSds医保收费项目对码Edit edit = new FrmSds医保收费项目对码Edit(drYpxxb, drYb);
            edit.ShowDialog();
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            edit.Dispose();
        }
    }
}
