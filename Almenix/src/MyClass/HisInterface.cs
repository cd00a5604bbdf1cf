/*
 * Opens the modal dialogs for looking up an insured person and for outpatient settlement, and
 * reads each dialog's result back from its public fields once it closes. Each dialog receives the
 * per-call delegates plus the stored 9001 delegate, so the forms make the actual interface calls.
 * QueryGrxx then flattens a person result from QueryRyxx into the personal-info model the caller
 * uses.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Almenix.Model;
using ZnHisInterface.SfClass;
using ZnDatabaseConnection.ZnPub;
using Almenix.MyForm;
using ZnCommon.ZnClass;

namespace Almenix.MyClass
{
    public class HisInterface
    {
        /// <summary>
        /// Set once by the constructor and forwarded to every form this class opens, alongside the
        /// delegates each method receives.
        /// </summary>
        private readonly InterfaceMethod.Func_EventHandler<I9001Model> _func9001;
        public HisInterface(InterfaceMethod.Func_EventHandler<I9001Model> func9001)
        {
            _func9001 = func9001;
        }

        /// <summary>
        /// 查询人员信息
        /// </summary>
        /// <param name="run1101">人员信息-1101</param>
        /// <param name="run1161">收费-1161</param>
        /// <param name="run1162">冲正-1162</param>
        /// <param name="run2001">在院人员查询-2001</param>
        /// <param name="run5301">入院登记-5301</param>
        /// <param name="run5302">入院登记撤销-5302</param>
        /// <param name="run5303">出院登记-5303</param>
        /// <param name="run5304">出院登记撤销-5304</param>
        public RyxxModel QueryRyxx(
            InterfaceMethod.Func_EventHandler<I1101Model> run1101,
            InterfaceMethod.Func_EventHandler<I1161Model> run1161,
            InterfaceMethod.Func_EventHandler<I1161Model> run1162,
            InterfaceMethod.Func_EventHandler<I2001Model> run2001, 
            InterfaceMethod.Func_EventHandler<I5301Model> run5301,
            InterfaceMethod.Func_EventHandler<I5302Model> run5302,
            InterfaceMethod.Func_EventHandler<I5303Model> run5303,
            InterfaceMethod.Func_EventHandler<I5304Model> run5304)
        {
            // Stays null unless the dialog closes with OK, so cancelling or closing the window
            // makes the method return null.
            RyxxModel _ryxxModel = null;
            var frm = new Frm人员信息查询(run1101, run1161, run1162, run2001,run5301,run5302,run5303,run5304, _func9001);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _ryxxModel = frm._ryxxModel;
            }

            // The form is disposed only after its _ryxxModel field has been copied out.
            frm.Dispose();
            return _ryxxModel;
        }

        /// <summary>
        /// 查询人员信息
        /// </summary>
        /// <param name="model">RyxxModel人员信息</param>
        /// <returns>个人信息</returns>
        public GrxxModel QueryGrxx(RyxxModel model)
        {
            GrxxModel grxx = null;
            // A null input gives a null result rather than an empty model; when model is not null,
            // its baseinfo and insuinfoModel are dereferenced directly, so both must be set.
            if (model != null)
            {
                // Every text field except jkkh is trimmed. fksf is always the literal "医保",
                // whatever the input.
                grxx = new GrxxModel
                {
                    xm = DataConversion.GetValueString(model.baseinfo.psn_name).Trim(),
                    xb = DataConversion.GetValueString(model.baseinfo.gend).Trim(),
                    sfzh = DataConversion.GetValueString(model.baseinfo.certno).Trim(),
                    mz = DataConversion.GetValueString(model.baseinfo.naty).Trim(),
                    ylzh = DataConversion.GetValueString(model.baseinfo.psn_no).Trim(),
                    csrq = DataConversion.GetValueDateTime(model.baseinfo.brdy),
                    nl = DataConversion.GetValueString(model.baseinfo.age).Trim(),
                    jkkh = DataConversion.GetValueString(model.insuinfoModel.insuplc_admdvs),
                    fksf = "医保",
                };
            }

            return grxx;
        }

        /// <summary>
        /// 门诊结算
        /// </summary>
        /// <param name="drCfmxbx">处方明细表信息 为空时填传NULL</param>
        /// <param name="dtCfq">处方明细 为空时填传NULL</param>
        /// <param name="bxje">医保报销金额</param>
        /// <param name="funcQueryRyxx">异步查询人员信息</param>
        /// <param name="funcMzgh">门诊挂号-2201</param>
        /// <param name="funcMzjz">门诊就诊-2207</param>
        /// <param name="funcMzmx">费用明细上传-2204</param>
        /// <param name="funcMzjs">费用结算-2304</param>
        /// <returns>是否结算成功</returns>
        public bool AlmenixMzjs(
            DataRow drCfmxbx,
            DataTable dtCfq, 
            out decimal bxje,
            Frm门诊前台结算.FuncQueryRyxx funcQueryRyxx,
            InterfaceMethod.Func_EventHandler<I2201Model> funcMzgh, 
            InterfaceMethod.Func_EventHandler funcMzjz,
            InterfaceMethod.Func_EventHandler<I2204Model> funcMzmx, 
            InterfaceMethod.Func_EventHandler<I2304Model> funcMzjs)
        {
            var frm = new Frm门诊前台结算(drCfmxbx, dtCfq, funcQueryRyxx, funcMzgh, funcMzjz, funcMzmx, funcMzjs, _func9001);
            // The dialog result is not used. Success comes only from the form's _isJs flag,
            // however the window was closed.
            frm.ShowDialog();
            var isOk = frm._isJs;
            // bxje takes the form's _decYbjz value even when _isJs is false, so callers should
            // check the return value before using the amount.
            bxje = frm._decYbjz;
            frm.Dispose();
            return isOk;
        }
    }
}
