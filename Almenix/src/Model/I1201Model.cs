using ZnHisInterface.Enum;
using System.Collections.Generic;

namespace Almenix.Model
{
    /// <summary>
    /// 医药机构信息上传
    /// </summary>
    public class I1201Model
    {
        //医药机构信息对象
        public List<I1201MedinsinfoModel> medinsinfo { get; set; }

    }
}
