/*
 * Adds an institution-info upload item, after a separator, under the main form's inventory upload
 * menu and opens that form modally.
 */
using System;
using ZnybIybShanXiXinZhou.MyFrm;

namespace ZnybIybShanXiXinZhou.MyClass
{
    public class MenuClass
    {
        /// <summary>
        /// Creating this runs the HisClass constructor, which wires the shared hooks.
        /// </summary>
        private static readonly HisClass _hisClass = new HisClass();
        static MenuClass()
        {
        }

        public static void Init()
        {
            // No main form yet means no menu to add to.
            if (Almenix.FrmIGjMainClass._frmIGjMain == null) return;
          Almenix.FrmIGjMainClass._frmIGjMain.B商品进销存上传.DropDownItems.Add(new System.Windows.Forms.ToolStripSeparator());
           Almenix.FrmIGjMainClass._frmIGjMain.B商品进销存上传.DropDownItems.Add("医药机构基本信息上传",  null,Frm医药机构基本信息上传_Click);
        }

        private static void Frm医药机构基本信息上传_Click(object sender, EventArgs e)
        {
            Frm医疗机构信息 frm = new Frm医疗机构信息();
            frm.ShowDialog();
            frm.Dispose();
        }
    }

}
