/*
 * Collects a settlement ID, person number, exit type and reason, refuses to send if any is blank,
 * and submits them with the institution code as the single data item of interface 3602. The
 * exit-type list is loaded from the EXIT_TYPE codes when the dialog opens, and the dialog closes
 * with OK only after the call succeeds.
 */
using System;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using SkqExtensions;
using ZnHisInterface;

namespace Almenix.MyDrg分组付费
{
    /// <summary>
    /// New DRG/DIP exit application (3602): the settlement, the person, the exit type (EXIT_TYPE
    /// code table) and the reason, for this institution.
    /// </summary>
    public class FrmDrg分组付费退出申请 : FrmEditDialog
    {
        private readonly TextBox T结算ID = new TextBox { Width = 240 };
        private readonly TextBox T人员编号 = new TextBox { Width = 240 };
        private readonly ComboBox T申请退出类型 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 240 };
        private readonly TextBox T退出原因 = new TextBox { Width = 240, Multiline = true, Height = 60 };

        public FrmDrg分组付费退出申请() : base("DRG分组付费退出申请", 400, 270, "返回")
        {
            AddRow("结算ID", T结算ID);
            AddRow("人员编号", T人员编号);
            AddRow("申请退出类型", T申请退出类型);
            AddRow("退出原因", T退出原因);
            AddButton("保存", B保存_Click);
            // The list is filled on Load rather than in the constructor. Because it is drop-down
            // only, its text is always one of the loaded entries or empty.
            Load += (s, e) => MyYbPublic.SetYbdmCombo("EXIT_TYPE", T申请退出类型, false);
        }

        private void B保存_Click(object sender, EventArgs e)
        {
            // The combo text is not trimmed, since a drop-down-only list cannot hold typed spaces.
            // It is empty only when nothing has been chosen.
            if (T结算ID.Text.Trim() == "" || T人员编号.Text.Trim() == "" || T申请退出类型.Text == "" || T退出原因.Text.Trim() == "")
            {
                "结算ID、人员编号、申请退出类型和退出原因不能为空!".Message();
                return;
            }
            var dataInput = new object[]
            {
                new
                {
                    setl_id = T结算ID.Text.Trim(),
                    psn_no = T人员编号.Text.Trim(),
                    appy_exit_type = T申请退出类型.Text.Split('.')[0],
                    exit_rea = T退出原因.Text.Trim(),
                    fixmedins_code = IybPublic._yyBm,
                }
            };
            // If the call fails, the method returns and the dialog stays open with the typed
            // values. The reply and message outputs are discarded in both cases.
            if (!InterfaceMethod._runBase.Invoke(new RunInModel("3602", "", InterfaceMethod._sign_no, new { data = dataInput }), out object _, out string _))
                return;
            "DRG分组付费退出申请成功!".Message();
            // Reports OK to the code that opened the dialog, so it can tell that the application
            // was sent.
            DialogResult = DialogResult.OK;
        }
    }
}
