using System;
using System.Windows.Forms;
using SkqExtensions;
using ZnybIybShanXiXinZhou.Model;

namespace ZnybIybShanXiXinZhou.MyFrm
{
    /// <summary>
    /// 医药机构基本信息上传：填写机构的取药、配送与上传方式信息，经进销存平台（ini jxcUrl）上传
    /// </summary>
    public partial class Frm医疗机构信息 : Form
    {
        /// <summary>
        /// 机构基本信息上传的交易编号（JgjbxxDataModel）
        /// </summary>
        public const string Infno = "JGJBXX";

        public Frm医疗机构信息()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 界面上填写的机构基本信息；勾选项传 1/0
        /// </summary>
        public InstitutionInfoModel GetModel()
        {
            return new InstitutionInfoModel
            {
                phac_addr = T取药地点.Text.Trim(),
                phac_time = T取药时间.Text.Trim(),
                phac_tel = T取药电话.Text.Trim(),
                offline_flag = C线下购药.Checked ? "1" : "0",
                online_pick_flag = C线上自取.Checked ? "1" : "0",
                online_del_flag = C线上配送.Checked ? "1" : "0",
                del_cost = T配送费用.Text.Trim(),
                system_name = T配送系统名称.Text.Trim(),
                system_phone = T配送系统电话.Text.Trim(),
                inv_up_mod = T库存上传方式.Text.Trim(),
                pric_up_mod = T价格上传方式.Text.Trim(),
                longitude = T经度.Text.Trim(),
                latitude = T纬度.Text.Trim(),
            };
        }

        private void B上传_Click(object sender, EventArgs e)
        {
            if (T取药地点.Text.Trim() == "" || T取药电话.Text.Trim() == "")
            {
                SkqMess.Message("取药地点和取药电话不能为空！");
                return;
            }
            if (MyClass.HisClass.Run(Infno, new JgjbxxDataModel { Data = GetModel() }, out string _))
            {
                SkqMess.Message("医药机构基本信息上传成功！");
            }
        }

        private void B关闭_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
