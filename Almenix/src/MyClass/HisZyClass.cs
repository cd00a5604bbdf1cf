/*
 * Carries out inpatient insurance operations on the row selected in the main grid. Admission,
 * discharge, fee upload and settlement each open a modal form that does the work. Their
 * cancellations call InterfaceMethod wrappers (I2404, I2405, I2302, I2305) directly, using values
 * from the row's PRM_ columns, and show a success or failure message. Only admission cancel and
 * settlement cancel also update local records. Both constructor delegates are shared by every
 * operation: _func9001 goes to the forms and to the InterfaceMethod instance, and _run goes to the
 * forms and to each cancellation call.
 */
using System.Data;
using Almenix.MyForm;
using Almenix.Model;
using Ipublic.Iclass;
using ZnCommon.ZnClass;

namespace Almenix.MyClass
{
    public class HisZyClass
    {
        private readonly InterfaceMethod.Func_EventHandler<I9001Model> _func9001;
        /// <summary>
        /// Passed to the admission, discharge and settlement forms and to every cancellation call
        /// in this class.
        /// </summary>
        private readonly InterfaceMethod.Func_EventHandler _run;
        private readonly InterfaceMethod _interfaceMethod;

        public HisZyClass(InterfaceMethod.Func_EventHandler<I9001Model> func9001, InterfaceMethod.Func_EventHandler run)
        {
            _func9001 = func9001;
            _run = run;
            _interfaceMethod = new InterfaceMethod(func9001);
        }

        /// <summary>
        /// 入院办理
        /// </summary>
        /// <param name="drGrid">主界面表格当前选中行</param>
        /// <param name="run2401">自订功能</param>
        public void RyblAdd(DataRow drGrid, InterfaceMethod.Func_EventHandler<I2401Model> run2401)
        {
            // Add and edit open the same admission form; only the isAdd flag tells it whether to
            // create or change a registration.
            RyblAddEdit(drGrid, true, run2401);
        }

        /// <summary>
        /// 入院办理
        /// </summary>
        /// <param name="drGrid">主界面表格当前选中行</param>
        /// <param name="run2401">自订功能</param>
        public void RyblEdit(DataRow drGrid, InterfaceMethod.Func_EventHandler<I2401Model> run2401)
        {
            RyblAddEdit(drGrid, false, run2401);
        }

        /// <summary>
        /// The form does all the work and nothing is read back from it, so callers of RyblAdd and
        /// RyblEdit get no result.
        /// </summary>
        private void RyblAddEdit(DataRow drGrid, bool isAdd, InterfaceMethod.Func_EventHandler<I2401Model> run2401)
        {
            var frm = new Frm入院办理(drGrid, isAdd, run2401, _run, _func9001);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// 入院登记撤销
        /// </summary>
        /// <param name="drGrid">主界面表格当前选中行</param>
        /// <returns>true：已撤销 false：撤销失败</returns>
        public bool RyblCancel(DataRow drGrid)
        {
            // PRM_AKC190, PRM_AAC001 and PRM_YAE366 are the same three row values, in the same
            // order, that the discharge-cancel and fee-cancel calls use.
            var isOk = _interfaceMethod.I2404(ZnGeneral.GetValueString(drGrid["PRM_AKC190"]), ZnGeneral.GetValueString(drGrid["PRM_AAC001"]), ZnGeneral.GetValueString(drGrid["PRM_YAE366"]), _run);
            if (!isOk)
            {
                ZnGeneral.JbMess("取消入院登记失败!"); return false;
            }

            // The local main row, keyed by XX_ZYH, is deleted only after the remote cancellation
            // succeeds, so a failed cancel leaves local data untouched.
            UpLocaData.DelGzYbmainRow(drGrid["XX_ZYH"].ToString());
            ZnGeneral.JbMess("取消入院登记成功!");
            return true;
        }

        /// <summary>
        /// 出院办理
        /// </summary>
        /// <param name="drGrid">主界面表格当前选中行</param>
        public void Cybl(DataRow drGrid)
        {
            var frm = new Frm出院办理(drGrid, _run, _func9001);
            frm.ShowDialog();
            frm.Dispose();
        }
        /// <summary>
        /// 出院办理撤销
        /// </summary>
        /// <param name="drGrid">主界面表格当前选中行</param>
        /// <returns>true：已撤销 false：撤销失败</returns>
        public bool CyblCancel(DataRow drGrid)
        {
            // Unlike admission cancel, a successful discharge cancel changes no local record here.
            var isOk = _interfaceMethod.I2405(ZnGeneral.GetValueString(drGrid["PRM_AKC190"]), ZnGeneral.GetValueString(drGrid["PRM_AAC001"]), ZnGeneral.GetValueString(drGrid["PRM_YAE366"]), _run);
            if (!isOk)
            {
                ZnGeneral.JbMess("取消出院办理失败!"); return false;
            }

            ZnGeneral.JbMess("取消出院办理成功!");
            return true;
        }


        /// <summary>
        /// 住院费用上传
        /// </summary>
        /// <param name="drGrid">表格当前选中行</param>
        /// <param name="run2301">自订功能</param>
        public void ZyfySc(DataRow drGrid, InterfaceMethod.Func_EventHandler<I2301Model> run2301)
        {
            var frm = new Frm住院费用上传(drGrid, run2301, _func9001);
            frm.ShowDialog();
            frm.Dispose();
        }
        /// <summary>
        /// 住院明细费用撤销
        /// </summary>
        /// <param name="drGrid">表格当前选中行</param>
        public bool ZyfyScCancel(DataRow drGrid)
        {
            var isOk = _interfaceMethod.I2302(
                ZnGeneral.GetValueString(drGrid["PRM_AKC190"]),
                ZnGeneral.GetValueString(drGrid["PRM_AAC001"]),
                ZnGeneral.GetValueString(drGrid["PRM_YAE366"]), _run);
            // The message is shown in both cases, and isOk is still returned so the caller can
            // react.
            if (isOk)
            {
                ZnGeneral.JbMess("住院明细费用撤销成功！");
            }
            else
            {
                ZnGeneral.JbMess("住院明细费用撤销失败！");
            }

            return isOk;
        }

        /// <summary>
        /// 住院费用结算
        /// </summary>
        /// <param name="drGrid">表格当前选中行</param>
        /// <param name="run2304">自订功能</param>
        public void Zyjs(DataRow drGrid, InterfaceMethod.Func_EventHandler<I2304Model> run2304)
        {
            var frm = new Frm住院费用结算(drGrid, run2304, _run, _func9001);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// 住院结算撤销
        /// </summary>
        /// <param name="drGrid">表格当前选中行</param>
        public void ZyjsCancel(DataRow drGrid)
        {
            // Unlike the other cancellations, this call also sends PRM_YKA103 and returns a text
            // through ErrMessage.
            var isOk = _interfaceMethod.I2305(
                ZnGeneral.GetValueString(drGrid["PRM_AKC190"]),
                ZnGeneral.GetValueString(drGrid["PRM_YKA103"]),
                ZnGeneral.GetValueString(drGrid["PRM_AAC001"]),
                out var ErrMessage,
                ZnGeneral.GetValueString(drGrid["PRM_YAE366"]), _run);
            if (!isOk)
            {
                ZnGeneral.JbMess("住院结算撤销失败！");
                return;
            }

            // The row is changed before it is saved: PRM_YKA103 is cleared and the returned text
            // goes into PRM_AAB004. UpGzYbmain and UpZyFzxxb then receive the already-changed row.
            drGrid["PRM_YKA103"] = "";
            drGrid["PRM_AAB004"] = ErrMessage;
            UpLocaData.UpGzYbmain("z", drGrid);
            UpLocaData.UpZyFzxxb(drGrid, ZnGeneral.GetValueDecimal(drGrid["ZY_YYJE"]), 0, "");
            ZnGeneral.JbMess("住院结算撤销成功！");
        }

    }
}
