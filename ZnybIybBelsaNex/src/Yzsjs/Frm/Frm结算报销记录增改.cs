/*
 * Edits one StopModelR in a PropertyGrid. New replaces it with a fresh record prefilled with the
 * unit and operator codes held by YzsjsHisClass, and 提交 hands the grid's current object to
 * HisOneStopInter.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnybIybBelsaNex.Yzsjs.Class;

namespace ZnybIybBelsaNex.Yzsjs.Frm
{
    /// <summary>
    /// 一站式结算记录增改：逐项填写一站式救助记录（StopModelR，机构与操作人取自设置），提交到平台（OneStopInter）。
    /// </summary>
    public class Frm结算报销记录增改 : DockContent
    {
        private readonly YzsjsHisClass _yzsjs = new YzsjsHisClass();
        private readonly PropertyGrid _grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, PropertySort = PropertySort.NoSort };

        public Frm结算报销记录增改()
        {
            Text = "一站式结算记录增改";
            ToolStrip tool = new ToolStrip();
            tool.Items.Add("新增", null, (s, e) => New());
            // The cast holds because New is the only code that sets SelectedObject.
            tool.Items.Add("提交", null, (s, e) => _yzsjs.HisOneStopInter((StopModelR)_grid.SelectedObject));
            tool.Items.Add("退出", null, (s, e) => Close());
            Controls.Add(_grid);
            Controls.Add(tool);
            // Called here so the grid holds a record before the first click; 新增 later discards
            // unsubmitted edits.
            New();
        }

        private void New()
        {
            _grid.SelectedObject = new StopModelR { UNIT_CODE = _yzsjs._unitcode, ACTION_UNITCODE = _yzsjs._actionUnitcode, ACTION_USERCODE = _yzsjs._actionUsercode };
        }
    }
}
