using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnDatabaseConnection;

namespace DaldeLin.Class
{
    /// <summary>
    /// The small edit dialogs of the part: one box per field of a row (caption on the left, a combo
    /// when the field has choices). 保存 puts the texts into the row and writes it (RunDataAdd for a
    /// new row, which then joins its table; RunDataEdit otherwise) and closes with OK.
    /// </summary>
    public class FrmFieldsEdit : Form
    {
        protected readonly RunSqlCommon _runSql = new RunSqlCommon();
        protected readonly DataRow _dr;
        private readonly bool _isAdd;
        private readonly Dictionary<string, ComboBox> _boxes = new Dictionary<string, ComboBox>(StringComparer.OrdinalIgnoreCase);
        private readonly FlowLayoutPanel _panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, Padding = new Padding(8) };
        protected readonly Button _butSave = new Button { Text = "保存", Width = 80 };

        protected FrmFieldsEdit(string caption, DataRow dr, bool isAdd)
        {
            _dr = dr;
            _isAdd = isAdd;
            Text = caption + (isAdd ? "--新增" : "--修改");
            Size = new Size(420, 320);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            var butCancel = new Button { Text = "返回", Width = 80, DialogResult = DialogResult.Cancel };
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            bottom.Controls.Add(butCancel);
            bottom.Controls.Add(_butSave);
            _butSave.Click += (s, e) => Save();
            CancelButton = butCancel;
            Controls.Add(_panel);
            Controls.Add(bottom);
        }

        /// <summary>Adds the box of a field with its caption and, when given, its choices.</summary>
        protected ComboBox AddField(string field, string caption, IEnumerable<string> choices = null)
        {
            _panel.Controls.Add(new Label { Text = caption, Width = 110, TextAlign = ContentAlignment.MiddleRight });
            var cb = new ComboBox { Name = field, Width = 250, DropDownStyle = choices == null ? ComboBoxStyle.Simple : ComboBoxStyle.DropDown, Height = 23 };
            if (choices != null)
            {
                foreach (string choice in choices) cb.Items.Add(choice);
            }
            cb.Text = _dr.Table.Columns.Contains(field) ? _dr[field].ToStrTrim() : "";
            _panel.Controls.Add(cb);
            _panel.SetFlowBreak(cb, true);
            _boxes[field] = cb;
            return cb;
        }

        /// <summary>Writes what the row carries besides its own table's fields.</summary>
        protected virtual void Saved()
        {
        }

        /// <summary>Puts the texts into the row and writes it; true when written.</summary>
        public bool Save()
        {
            foreach (KeyValuePair<string, ComboBox> box in _boxes)
            {
                _dr[box.Key] = box.Value.Text.Trim() == "" && _dr.Table.Columns[box.Key].DataType != typeof(string)
                    ? (object)DBNull.Value : box.Value.Text.Trim();
            }
            if (_isAdd)
            {
                _dr["ID"] = _runSql.RunDataAdd(_dr);
                _dr.Table.Rows.Add(_dr);
            }
            else
            {
                _runSql.RunDataEdit(_dr);
            }
            Saved();
            DialogResult = DialogResult.OK;
            return true;
        }
    }
}
