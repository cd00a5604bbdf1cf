/*
 * Docked query window. The 查询 button loads settlement summaries for the chosen dates, visit number
 * and settlement type into the upper grid, and the four detail buttons load one kind of detail for
 * the selected summary row into the lower grid. The lower grid is cleared on each new query, so
 * its details never belong to a row from an earlier result. The combo box is filled by
 * MyClass.MyClass.SetJslx in the constructor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnybIFenvoTra.MyClass;

namespace ZnybIFenvoTra.MyFrm
{
    /// <summary>
    /// 医保对账结算信息查询：按时段、就诊证号、结算类型取医保中心的结算汇总（GetTimeIntervalFee），
    /// 选中一条结算再看它的费用明细、非费用明细、分段报补和附加单据费用。
    /// </summary>
    public class Frm8_1医保结算信息查询 : DockContent
    {
        private readonly DateTimePicker _dtpStart = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker _dtpEnd = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
        private readonly TextBox _txtJzzh = new TextBox { Width = 120 };
        private readonly ComboBox _cmbJslx = new ComboBox { Width = 140, DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// Full-row selection makes CurrentRow the settlement the detail buttons act on.
        /// </summary>
        private readonly DataGridView _gridMain = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly DataGridView _gridDetail = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public Frm8_1医保结算信息查询()
        {
            Text = "医保对账结算信息查询";
            ToolStrip tool = new ToolStrip();
            tool.Items.Add(new ToolStripLabel("时段："));
            tool.Items.Add(new ToolStripControlHost(_dtpStart));
            tool.Items.Add(new ToolStripControlHost(_dtpEnd));
            tool.Items.Add(new ToolStripLabel("就诊证号："));
            tool.Items.Add(new ToolStripControlHost(_txtJzzh));
            tool.Items.Add(new ToolStripLabel("结算类型："));
            tool.Items.Add(new ToolStripControlHost(_cmbJslx));
            tool.Items.Add("查询", null, (s, e) => Query());
            tool.Items.Add("费用明细", null, (s, e) => Detail(1));
            tool.Items.Add("非费用明细", null, (s, e) => Detail(2));
            tool.Items.Add("分段报补", null, (s, e) => Detail(3));
            tool.Items.Add("附加单据费用", null, (s, e) => Detail(4));
            tool.Items.Add("退出", null, (s, e) => Close());
            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            split.Panel1.Controls.Add(_gridMain);
            split.Panel2.Controls.Add(_gridDetail);
            Controls.Add(split);
            Controls.Add(tool);
            MyClass.MyClass.SetJslx(_cmbJslx, "");
        }

        /// <summary>
        /// 查询时段内的结算
        /// </summary>
        public void Query()
        {
            // Items are read as code, dot, name, and only the part before the first dot is sent,
            // so '11.门诊' sends '11'. An item without a dot, or an empty selection, sends the whole
            // text.
            string jslx = _cmbJslx.Text.Split('.')[0];
            _gridMain.DataSource = HisClass.GetTimeIntervalFee(ZnGeneral.GetDateTimeToString(_dtpStart.Value, 10), ZnGeneral.GetDateTimeToString(_dtpEnd.Value, 10),
                _txtJzzh.Text.Trim(), jslx);
            _gridDetail.DataSource = null;
        }

        private void Detail(int lb)
        {
            // The row must come from a query result; before any query, or with no selection, the
            // user is told and nothing is loaded.
            DataRowView row = _gridMain.CurrentRow?.DataBoundItem as DataRowView;
            if (row == null)
            {
                ZnGeneral.JbMess("请先查询并选择一条结算信息！");
                return;
            }
            string jzid = row["就诊ID"].ToStrTrim();
            string bbdh = row["报补单号"].ToStrTrim();
            // lb comes from the four toolbar buttons, 1 to 4. Any other value falls to the default
            // case, which loads the additional-document fees by visit ID alone. Case 3 needs only
            // the report number.
            switch (lb)
            {
                case 1: _gridDetail.DataSource = HisClass.GetFeeDetail(jzid, bbdh); break;
                case 2: _gridDetail.DataSource = HisClass.GetNotFeeDetail(jzid, bbdh); break;
                case 3: _gridDetail.DataSource = HisClass.getGradeList(bbdh); break;
                default: _gridDetail.DataSource = HisClass.GetGatherFee(jzid); break;
            }
        }
    }
}
