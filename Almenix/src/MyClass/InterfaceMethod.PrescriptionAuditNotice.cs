/*
 * Sends an electronic prescription's review result onward: it queries the result for a
 * prescription row, copies six fields into a dynamic object, then routes it by the configured
 * interface type.
 */
using System.Data;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using Almenix.My医保电子处方流转.Model;
using Almenix.My医保电子处方流转.MyClass;
using ZnCommon;
using ZnCommon.MyClass;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;
using System.Dynamic;
using SkqExtensions;
namespace Almenix.MyClass
{
    public partial class InterfaceMethod
    {
        #region 国家基本医疗保险、工伤保险和生育保险电子处方流转规则
        #region 7.6.1.1	电子处方审核结果通知
        public static void GetDzcf电子处方审核结果通知(DataRow drGjDzcf)
        {
            I7106Model model = Dzcf电子处方审核结果查询(drGjDzcf);
            dynamic dto = new ExpandoObject();
            dto.hiRxno = model.hiRxno;
            dto.pharName = model.pharName;
            dto.pharCode = model.pharCode;
            dto.rxChkStasCodg = model.rxChkStasCodg;
            dto.rxChkOpnn = model.rxChkOpnn;
            dto.rxChkTime = model.rxChkTime;
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.中间库E)
            {
                object outData;
                string errMsg;
                // Sends transaction 7108 with the fields nested under data, tagged with the row's
                // trimmed insuPlcNo and _sign_no.
                _runBase(new RunInModel("7108", drGjDzcf["insuPlcNo"].ToStrTrim(), _sign_no, new { data = dto }, null), out outData, out errMsg);
            }
            else
            {
                // For any other interface type, the same object goes to RxChkInfoCallback.
                ChuFangLiuZhuan.RxChkInfoCallback(dto);
            }
        }
        #endregion

        #endregion
    }
}
