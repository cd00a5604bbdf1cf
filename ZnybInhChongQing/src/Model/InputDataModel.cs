/*
 * Builds the request wrapper for the interface call: the constructor forwards its arguments to the
 * base InData with an empty final argument, then sets the receiving system and the service
 * directory fields.
 */
using ZnHisInterface.Enum;

namespace ZnybInhChongQing.Model
{
    /// <summary>
    /// 入参
    /// </summary>
    class InputDataModel: Almenix.Model.InData
    {
        /// <summary>
        /// 服务目录代码
        /// </summary>
        public string serv_code { get; set; }

        /// <summary>
        /// 服务目录签名
        /// </summary>
        public string serv_sign { get; set; }


        public InputDataModel(string infno, string insuplc_admdvs, string sign_no, SigntypeEnums signtype, object input)
          : base(infno, insuplc_admdvs, sign_no, signtype, input, "")
        {
            this.recer_sys_code = "YBXT";//接收方系统代码

            // Every instance gets the same service code and signature, whatever infno is passed;
            // only the base-class fields vary per call.
            this.serv_code = "HH00023";      
            this.serv_sign = "YOUR_SERV_SIGN";
          
        }
    }
}
