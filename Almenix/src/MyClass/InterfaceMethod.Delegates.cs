using System;
using System.Windows.Forms;
using Almenix.Model;

namespace Almenix.MyClass
{
    /// <summary>
    /// 接口方法类
    /// </summary>
    public partial class InterfaceMethod
    {
        /// <summary>
        /// HIS实体方法（查询HIS信息）
        /// </summary>
        public delegate object Func_His();

        /// <summary>
        /// 查询人员信息
        /// </summary>
        public delegate RyxxModel FuncQueryRyxx();

        /// <summary>
        /// 授权（返回是否通过）
        /// </summary>
        public delegate bool Func_Authentication(ref RunInModel inModel);

        /// <summary>
        /// 方法原型
        /// 输入参数：①RunInModel
        /// 输出参数：object（任意类型参数）
        /// </summary>
        public delegate bool Func_EventHandler(RunInModel inModel, out object outData, out string msgid);

        /// <summary>
        /// Json参数处理方法 返回参数类型bool
        /// </summary>
        public delegate bool Func_Js(RunInModel inModel, Func_Authentication funcAuthentication, out object outData, out string msgid);

        /// <summary>
        /// 无参方法，返回任意类型
        /// </summary>
        public delegate object Func_Delegate();

        /// <summary>
        /// 打印方法，返回参数类型void
        /// </summary>
        public delegate void Func_Print(ZnHisInterface.Enum.YwlxEnums ywlxEnums, PrintModel printModel);

        /// <summary>
        /// 文件上传（返回参数类型bool）
        /// </summary>
        public delegate bool Func_Iupload(string infno, string insuplc_admdvs, object inData);

        /// <summary>
        /// 文件下载（返回参数类型bool）
        /// </summary>
        public delegate bool Func_RunDownFile(string infno, string sign_no, object input, string filePath, string insuplc_admdvs);

        /// <summary>
        /// 生成医保业务汇总表
        /// </summary>
        public delegate void YbywQueryFunction(string dy, DateTime begnTime, DateTime endTime, out System.Data.DataTable dtMx, out System.Data.DataTable dtFz);

        /// <summary>
        /// 接口调用（返回参数类型bool）
        /// </summary>
        public delegate bool Func_Jxcload(string infno, object input, out string outData);
    }
}
