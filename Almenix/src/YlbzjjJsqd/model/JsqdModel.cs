namespace Almenix.YlbzjjJsqd.model
{
    /// <summary>
    /// 医疗保障基金结算清单：旧的上传（GZ_YBMAIN）用的名称，与 Yb医保结算清单.model.JsqdModel 同形
    /// </summary>
    public class JsqdModel : Almenix.Yb医保结算清单.model.JsqdModel
    {
    }
}
