using System;
using System.Data;
using System.Windows.Forms;
using Almenix.MyClass;
using SkqExtensions;

namespace ZnybIybShanDongSheng.MyFrm
{
    /// <summary>
    /// 医保收费项目对码（HisClass.YpxxbDm 打开）：HIS项目（yp_ypxxb 行）对应医保目录（GZ_YBXM 行），确定后写回 yp_ypxxb
    /// </summary>
    public class FrmSds医保收费项目对码Edit : Form
    {
        private DataRow _drYpxxb;
        private readonly DataRow _drYb;

        public FrmSds医保收费项目对码Edit(DataRow drYpxxb, DataRow drYb)
        {
            _drYpxxb = drYpxxb;
            _drYb = drYb;
            Text = "医保收费项目对码";
            StartPosition = FormStartPosition.CenterParent;
            Width = 480;
            Height = 200;
            Controls.Add(new Label { Left = 12, Top = 12, Width = 440, Text = "HIS项目：" + drYpxxb["yp_xmbm"].ToStrTrim() + " " + drYpxxb["yp_mc"].ToStrTrim() });
            Controls.Add(new Label { Left = 12, Top = 40, Width = 440, Text = "医保项目：" + drYb["YKA002"].ToStrTrim() + " " + drYb["YKA003"].ToStrTrim() });
            Button b对码 = new Button { Left = 280, Top = 110, Width = 80, Text = "对码" };
            Button b退出 = new Button { Left = 370, Top = 110, Width = 80, Text = "退出", DialogResult = DialogResult.Cancel };
            b对码.Click += B对码_Click;
            Controls.Add(b对码);
            Controls.Add(b退出);
            CancelButton = b退出;
        }

        private void B对码_Click(object sender, EventArgs e)
        {
            YbSqlPublic.YbdmYpxxbSave(ref _drYpxxb, _drYb);
            SkqMess.Message("对码成功！");
            DialogResult = DialogResult.OK;
        }
    }
}
