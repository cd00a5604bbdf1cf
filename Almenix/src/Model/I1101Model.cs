using ZnHisInterface.Enum;
using System.Collections.Generic;

namespace Almenix.Model
{
    //                                          接口Id=1101 验证人员信息唯一性   用户身份验证
    public class RyxxModel
    {
        //基本信息
        public I1101BaseinfoModel baseinfo { get; set; }

        //参保人信息数组 若家庭成员有多名参保人，需要返回家庭所有参保人参保信息，否则无法查询出其他参保人的结算信息
        public List<I1101InsuinfoModel> insuinfo { get; set; }

        //医师身份信息数组
        public List<I1101IdetinfoModel> idetinfo { get; set; }

        //当前人员未该次就诊生成的参保人员的结算信息
        public I1101InsuinfoModel insuinfoModel { get; set; }

        //模拟审批的时候入参，就是1301，先保存该入参
        public I5301FeedetailModel mbxxModel { get; set; }

        //手机识别卡获取的个人信息
        public I1101CardecinfoModel cardecinfo { get; set; }
    }
    /// <summary>
    /// Has the same baseinfo, insuinfo, idetinfo and cardecinfo members as RyxxModel, but not
    /// insuinfoModel or mbxxModel.
    /// </summary>
    public class I1101Model
    {
        //基本信息
        public I1101BaseinfoModel baseinfo { get; set; }
        //参保人信息数组 若家庭成员有多名参保人，需要返回家庭所有参保人参保信息，否则无法查询出其他参保人的结算信息
        public List<I1101InsuinfoModel> insuinfo { get; set; }
        //医师身份信息数组
        public List<I1101IdetinfoModel> idetinfo { get; set; }
        //手机识别卡获取的个人信息
        public I1101CardecinfoModel cardecinfo { get; set; }
    }

    /// <summary>
    /// Holds three plain strings with no validation. mdtrt_cert_type and mdtrt_cert_no share their
    /// names with SaveGjjsQtModel's members.
    /// </summary>
    public class HuBeiShengExpContent
    {
        public string mdtrt_cert_type { get; set; }
        public string mdtrt_cert_no { get; set; }
        public string ecToken { get; set; }
    }
    /// <summary>
    /// medIns_wallet_balance is a decimal here, so JSON text that is not numeric will fail to bind.
    /// I2304ShanXiShengExpContent declares the same name as a string.
    /// </summary>
    public class ShanXiShengExpContent
    {
        //医疗保障钱包账户余额
        public decimal medIns_wallet_balance { get; set; }//医疗保障钱包账户余额
    }
}
