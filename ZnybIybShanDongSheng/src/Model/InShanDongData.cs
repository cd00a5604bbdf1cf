/*
 * Request envelope for a provincial transaction, plus a small self-pay ratio model.
 * SdsInterfacClassNew.Run builds InShanDongData and serializes it with ToJson.
 */
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;

namespace ZnybIybShanDongSheng.Model
{
    public class InShanDongData : Almenix.Model.InData
    {
        public string info { get; set; }
        public InShanDongData(string info, string insuplc_admdvs, string sign_no, SigntypeEnums signtype, object input, string password) : base(info, insuplc_admdvs, sign_no, signtype, input, password)
        {
            // info goes to the base constructor and is also kept on this type's own info property.
            this.info = info;
        }
    }
    public class ZfblModel
    {
        /// <summary>
        /// 自费比列
        /// </summary>
        public decimal  zfbl { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        public string sm { get; set; }
    }

}
