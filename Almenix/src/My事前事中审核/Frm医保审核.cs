using System;
using System.Windows.Forms;
using SkqExtensions;
using ZnHisInterface;

namespace Almenix.My事前事中审核
{
    /// <summary>
    /// Asks the medical type and insurance type that the pre-audit (GuoJiaZhiShen.Mz) sends when
    /// its caller has none; both come from the insurance code table as "code.name".
    /// </summary>
    public class Frm医保审核 : FrmEditDialog
    {
        public string _med_type = "";
        public string _insutype = "";

        private readonly ComboBox c医疗类别 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
        private readonly ComboBox c险种类型 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };

        public Frm医保审核() : base("医保审核", 360, 180, "取消")
        {
            AddRow("医疗类别", c医疗类别);
            AddRow("险种类型", c险种类型);
            AddButton("确定", B确定_Click);
            Load += (s, e) =>
            {
                MyYbPublic.SetYbdmCombo("med_type", c医疗类别, false);
                MyYbPublic.SetYbdmCombo("insutype", c险种类型, false);
            };
        }

        private void B确定_Click(object sender, EventArgs e)
        {
            if (c医疗类别.Text == "" || c险种类型.Text == "")
            {
                "请选择医疗类别和险种类型!".Message();
                return;
            }
            _med_type = c医疗类别.Text.Split('.')[0];
            _insutype = c险种类型.Text.Split('.')[0];
            DialogResult = DialogResult.OK;
        }
    }
}
