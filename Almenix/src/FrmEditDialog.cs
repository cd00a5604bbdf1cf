using System;
using System.Windows.Forms;

namespace Almenix
{
    /// <summary>
    /// Layout shared by the small entry dialogs (即时结算申请, 医保审核, 科室编辑, 电子处方撤销,
    /// DRG退出申请, 商品信息删除): labelled fields in two columns, and a button bar whose last button
    /// cancels.
    /// </summary>
    public class FrmEditDialog : Form
    {
        private readonly TableLayoutPanel _table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10), AutoScroll = true };
        private readonly FlowLayoutPanel _buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };

        public FrmEditDialog(string title, int width, int height, string cancelText)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Width = width;
            Height = height;
            var cancel = new Button { Text = cancelText, DialogResult = DialogResult.Cancel };
            _buttons.Controls.Add(cancel);
            Controls.Add(_table);
            Controls.Add(_buttons);
            CancelButton = cancel;
        }

        /// <summary>Adds a labelled field.</summary>
        protected void AddRow(string label, Control control)
        {
            _table.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            _table.Controls.Add(control);
        }

        /// <summary>Adds a button before the cancel button; the first one added is the accept button.</summary>
        protected void AddButton(string text, EventHandler click)
        {
            var button = new Button { Text = text };
            button.Click += click;
            _buttons.Controls.Add(button);
            if (AcceptButton == null) AcceptButton = button;
        }
    }
}
