using System;
using System.Windows.Forms;
using Almenix.MyClass;
using SkqExtensions;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;

namespace Almenix.UpLoad进销存上传
{
    /// <summary>
    /// 商品信息删除 (3507): deletes one uploaded stock record at the centre, named by its batch or
    /// sale serial number and its data type, through the same channel as the other 进销存 uploads.
    /// </summary>
    public class FrmJxc商品信息删除 : FrmEditDialog
    {
        private readonly ComboBox c数据类型 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 240 };
        private readonly TextBox t流水号 = new TextBox { Width = 240 };

        public FrmJxc商品信息删除() : base("商品信息删除", 400, 180, "返回")
        {
            c数据类型.Items.AddRange(new object[] { "1.盘存信息", "2.库存变更信息", "3.采购/退货信息", "4.销售/退货信息" });
            c数据类型.SelectedIndex = 0;
            AddRow("数据类型", c数据类型);
            AddRow("批次(销售)流水号", t流水号);
            AddButton("删除", B删除_Click);
        }

        private void B删除_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(t流水号.Text))
            {
                "请录入批次(销售)流水号后继续!".Message();
                return;
            }
            if (!SkqMess.MessageOKCancel("真的要删除医保中心的这条商品信息吗?")) return;
            var inData = new { data = new { fixmedins_bchno = t流水号.Text.Trim(), inv_data_type = c数据类型.Text.Split('.')[0] } };
            bool bl = YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.省医保代理服务
                ? InterfaceMethod._Jxcload("3507", inData, out string _)
                : InterfaceMethod._runUpload("3507", "", inData);
            if (bl) "商品信息删除成功!".Message();
        }
    }
}
