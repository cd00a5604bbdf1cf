/*
 * Runs an external review check before outpatient or inpatient records are submitted, but only for
 * one configured interface type. The check is called by reflection on an InterfaceVerify class in
 * a DLL named after the interface type.
 */
using SkqExtensions;
using System;
using ZnCommon.ZnClass;
using ZnHisInterface.YbSeting;

namespace ZnHisInterface.ZsClass
{
    public class LoadZhiShen
    {
        public static bool LoadMz(string cfh)
        {
            return LoadInterfaceVerify("MzSh", cfh);
        }


        public static bool LoadZy(string zyh)
        {
            return LoadInterfaceVerify("ZySh", zyh);
        }

        /// <summary>
        /// 智审程序
        /// </summary>
        /// <returns></returns>
        private static bool LoadInterfaceVerify(string methodName, string mzZyh)
        {
            // Every other interface type skips the check and returns true.
            if (YbSetClass._ybSetModel.InterfaceType != Enum.YbTypeEnums.ybShanXiSheng)
                return true;
            try
            {
                string  InterfaceName = SkqConvert.ToStr( YbSetClass._ybSetModel.InterfaceType);
                string dllName = $"ZnybI{InterfaceName}.dll";
                string className = $"ZnybI{InterfaceName}.MyClass.InterfaceVerify";

                // If the check returns false, the user chooses whether to continue. A reflection
                // exception is shown and blocks submission.
                bool bl = SkqConvert.ToBool(ZnReflectionClass.RunMethodName(dllName, className, methodName, mzZyh));
                if (!bl)
				{
                    if(!SkqMess.MessageOKCancel("智审接口：继续提交吗？"))
					{
                        return false;
					}
                }
                return  true;
            }
            catch (Exception e)
            {
                SkqMess.Message($"反射智审接口异常：{e}");
                return false;

            }
        }
    }
}
