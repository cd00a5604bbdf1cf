/*
 * Shows a dialog that links one HIS charge item (a yp_ypxxb row) to one insurance catalogue entry
 * (a GZ_YBXM row). Both items are displayed as read-only labels, and only the self-pay flag can be
 * changed. On confirm, both rows and any changed columns go to YbSqlPublic.YbdmYpxxbSave, and the
 * dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Almenix.MyClass;
using Almenix.MyFrm备案;
using SkqExtensions;

namespace Almenix.MyFrm下载_对码
{
    /// <summary>
    /// 医保收费项目对码：HIS项目（yp_ypxxb 行）对应医保目录（GZ_YBXM 行），确定后写回 yp_ypxxb
    /// </summary>
    public class Frm医保收费项目对码Edit : Form
    {
        /// <summary>
        /// Not readonly because it is passed by ref to the save call.
        /// </summary>
        private DataRow _drYpxxb;
        private readonly DataRow _drYbxm;
        private readonly CheckBox k自费 = new CheckBox { Text = "自费项目" };

        public Frm医保收费项目对码Edit(DataRow drYpxxb, DataRow drYbxm)
        {
            _drYpxxb = drYpxxb;
            _drYbxm = drYbxm;
            var p = FrmLayoutClass.Init(this, "医保收费项目对码", "对码", out Button ok);
            FrmLayoutClass.Row(p, "HIS项目：", new Label { Text = $"{drYpxxb["yp_xmbm"]} {drYpxxb["yp_mc"]}" });
            FrmLayoutClass.Row(p, "规格/单位：", new Label { Text = $"{drYpxxb["yp_gg"]} / {drYpxxb["yp_dwx"]}" });
            FrmLayoutClass.Row(p, "医保编码：", new Label { Text = drYbxm["YKA002"].ToStrTrim() });
            FrmLayoutClass.Row(p, "医保名称：", new Label { Text = drYbxm["YKA003"].ToStrTrim() });
            FrmLayoutClass.Row(p, "目录类别：", new Label { Text = drYbxm["YKA001"].ToStrTrim() });
            FrmLayoutClass.Row(p, "剂型/等级：", new Label { Text = $"{drYbxm["AKA070"]} / {drYbxm["YKA751"]}" });
            // The box is checked only when the row has a YP_ZF column and that column reads as
            // true.
            FrmLayoutClass.Row(p, "", k自费).Checked = drYpxxb.Table.Columns.Contains("YP_ZF") && drYpxxb["YP_ZF"].ToBool();
            FrmLayoutClass.Done(this, p, 520);
            ok.Click += B对码_Click;
        }

        private void B对码_Click(object sender, EventArgs e)
        {
            var dictUp = new Dictionary<string, object>();
            // The self-pay flag is written to the row and to the update set only when the column
            // exists; otherwise dictUp stays empty and only the code link is saved.
            if (_drYpxxb.Table.Columns.Contains("YP_ZF"))
            {
                _drYpxxb["YP_ZF"] = k自费.Checked;
                dictUp.Add("YP_ZF", k自费.Checked);
            }
            YbSqlPublic.YbdmYpxxbSave(ref _drYpxxb, _drYbxm, dictUp);
            SkqMess.Message("对码成功！", 1, null);
            DialogResult = DialogResult.OK;
        }
    }
}
