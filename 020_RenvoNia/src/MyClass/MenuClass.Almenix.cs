using System;
using ZnybInterface.MainClass;
using Almenix.MyFrm下载_对码;
namespace ZnybIybSydeLiaSheng.MyClass
{
    // The two MenuClass handlers that open Almenix screens not yet in Almenix's build
    // (Frm医保数据导入, Frm医保收费项目对码); like the other handlers that AddMainTools does not
    // register, no menu item reaches them.
    public partial class MenuClass
    {
        private static void B下载医保目录信息_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm医保数据导入(), "Frm医保数据导入Excel");
        }

        private static void B医保药品对码_Click(object sender, EventArgs e)
        {
            LoadMenu.LoadDockForm(new Frm医保收费项目对码(false), "B医保药品对码");
        }
    }
}
