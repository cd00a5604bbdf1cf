/*
 * Adds a "DRG付费" entry to the main window's tools whose click opens a new FrmDrg分组付费管理 form docked
 * there.
 */
using System;
using Almenix;
using Almenix.MyDrg分组付费;
using ZnHisInterface;

namespace ZnybIybShanXiSheng.MyClass
{
    /// <summary>
    /// 菜单添加类
    /// </summary>
    public class MenuClass
    {
        private static readonly HisClass _hisClass = new HisClass();
        static MenuClass()
        {
        }

        public static void Init()
        {
            FrmIGjMainClass.AddMainTools("DRG付费", FrmDrg管理_Click, 3);
        }
        private static void FrmDrg管理_Click(object sender, EventArgs e)
        {
            // Each click builds a fresh form instance, passed with its type name as key.
            FrmIGjMainClass.LoadDockForm(new FrmDrg分组付费管理(), "FrmDrg分组付费管理");
        }
    }
}
