/*
 * A modal dialog that asks for a report date. On 确定 it stores the picked day as yyyy-MM-dd in _rq;
 * the caller reads _rq after checking the dialog result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DaldeLin.Frm查询
{
    /// <summary>Asks the date of the daily inpatient report; 确定 leaves it in _rq (yyyy-MM-dd).</summary>
    public class FrmQ住院日报_日期 : Form
    {
        private readonly DateTimePicker _dtp = new DateTimePicker { Location = new Point(80, 16), Width = 150, Format = DateTimePickerFormat.Short };
        /// <summary>
        /// Starts as today's date, so a caller that reads it after 返回 still gets a valid date
        /// string.
        /// </summary>
        public string _rq = DateTime.Today.ToString("yyyy-MM-dd");

        public FrmQ住院日报_日期()
        {
            Text = "新增日报";
            ClientSize = new Size(260, 90);
            StartPosition = FormStartPosition.CenterParent;
            var butOk = new Button { Text = "确定", Location = new Point(70, 54), DialogResult = DialogResult.OK };
            var butCancel = new Button { Text = "返回", Location = new Point(160, 54), DialogResult = DialogResult.Cancel };
            // Only the date part is kept, whatever time the picker's value carries.
            butOk.Click += (s, e) => _rq = _dtp.Value.ToString("yyyy-MM-dd");
            Controls.AddRange(new Control[] { new Label { Text = "日报日期", Location = new Point(12, 19), AutoSize = true }, _dtp, butOk, butCancel });
            AcceptButton = butOk;
            CancelButton = butCancel;
        }
    }
}
