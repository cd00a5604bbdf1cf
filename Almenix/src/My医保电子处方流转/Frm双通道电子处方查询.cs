using System.Windows.Forms;
using Almenix.Model;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;

namespace Almenix.My医保电子处方流转
{
    /// <summary>
    /// Shows a 9212 reply of a two-channel prescription: its header (epcinfo) above, its drug lines
    /// and where they were dispensed (epclist) below.
    /// </summary>
    public class Frm双通道电子处方查询 : Form
    {
        public Frm双通道电子处方查询(I9212Model model)
        {
            Text = "双通道电子处方查询";
            StartPosition = FormStartPosition.CenterParent;
            Width = 1000;
            Height = 600;
            var gridInfo = new MyC1FlexGrid { Dock = DockStyle.Top, Height = 120 };
            var gridList = new MyC1FlexGrid { Dock = DockStyle.Fill };
            var b返回 = new Button { Text = "返回", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(gridList);
            Controls.Add(gridInfo);
            Controls.Add(b返回);
            CancelButton = b返回;
            Load += (s, e) =>
            {
                gridInfo.C1GridCs(new[] { model?.epcinfo ?? new I9212InfoModel() }.ToSkqDataTable());
                gridList.C1GridCs(model?.epclist.ToSkqDataTable());
            };
        }
    }
}
