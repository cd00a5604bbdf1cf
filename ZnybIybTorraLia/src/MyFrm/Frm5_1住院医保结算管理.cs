using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnybIybTorraLia.MyClass;

namespace ZnybIybTorraLia.MyFrm
{
    /// <summary>
    /// 住院医保结算管理：付款方式属于本接口（ybTorraLia）的住院病人，入院登记、费用上传、结算及其取消
    /// </summary>
    public class Frm5_1住院医保结算管理 : Ipublic.Izy.Frm_public住院医保结算管理系统
    {
        public Frm5_1住院医保结算管理() : base("ybTorraLia")
        {
            Name = "Frm5_1住院医保结算管理";
            Text = "住院医保结算管理系统";
            // Discharge and receipt printing have no transaction in this interface.
            BT4出院办理.Visible = false;
            BT53打印结算单.Visible = false;
            BT54补偿结算线.Visible = false;
            Load += (sender, e) => B刷新_Click(sender, e);
        }

        private void ShowDialog(Form frm)
        {
            frm.ShowDialog();
            frm.Dispose();
            B刷新_Click(this, EventArgs.Empty);
        }

        protected override void B入院办理_Click(object sender, EventArgs e)
        {
            base.B入院办理_Click(sender, e);
            if (Tag is DataRow dr) ShowDialog(new Frm6_1入院办理(dr, "1101"));
        }

        protected override void B入院办理修改_Click(object sender, EventArgs e)
        {
            base.B入院办理修改_Click(sender, e);
            if (Tag is DataRow dr) ShowDialog(new Frm6_1入院办理(dr, "1102"));
        }

        protected override void B取消入院办理_Click(object sender, EventArgs e)
        {
            base.B取消入院办理_Click(sender, e);
            if (Tag is DataRow dr) HisClass.Run1201(dr);
        }

        protected override void B费用上传_Click(object sender, EventArgs e)
        {
            base.B费用上传_Click(sender, e);
            if (Tag is DataRow dr) ShowDialog(new Frm6_3住院费用上传(dr));
        }

        protected override void B取消上传费用_Click(object sender, EventArgs e)
        {
            base.B取消上传费用_Click(sender, e);
            if (Tag is DataRow dr) HisClass.Run1106(dr);
        }

        protected override void B补偿结算_Click(object sender, EventArgs e)
        {
            base.B补偿结算_Click(sender, e);
            if (Tag is DataRow dr) ShowDialog(new Frm6_7住院费用结算(dr));
        }

        protected override void B取消补偿结算_Click(object sender, EventArgs e)
        {
            base.B取消补偿结算_Click(sender, e);
            if (Tag is DataRow dr && ZnCommon.ZnClass.ZnGeneral.JbMess("真的要取消医保结算吗?", "yesno")
                && HisClass.Run1203(dr, new Dictionary<string, string> { { "AKC190", dr["ZY_ZYH"].ToStrTrim() }, { "AKC281", dr["prm_akc190"].ToStrTrim() } }) != null)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess("取消医保结算成功!");
            }
        }
    }
}
