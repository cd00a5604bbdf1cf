/*
 * Reports whether the self-service machine prints slips, read from system settings on each access.
 */
using ZnCommon.ClassSySet;

namespace ZnCpzzjGlxt.MyClass
{
    public class CpClass
    {
        private static bool isprt;
        /// <summary>
        /// 取系统设置，自助机是否打印单据
        /// </summary>
        public static bool _isprt
        {
            get
            {
                // Re-read on every get, replacing any set value; only exactly "是" yields true.
                isprt = SySetClass.GetSySetModel("自助机是否打印单据").strvalue1 == "是";
                return isprt;
            }
            set { isprt = value; }
        }
    }
}
