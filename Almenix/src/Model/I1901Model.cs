/*
 * Wraps the catalogue download result as a list of I1901ListModel entries under the key "list".
 */
using ZnHisInterface.Enum;
using System.Collections.Generic;

namespace Almenix.Model
{
    //                                          接口Id=1901 医保目录下载   医保目录下载
    public class I1901Model
    {
        public List<I1901ListModel> list { get; set; }  //医疗目录列表
    }
}
