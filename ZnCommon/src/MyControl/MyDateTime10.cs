/*
 * Shows a caption and two pickers for a start and an end date, and exposes the pair as one string
 * joined by ～. StrRq names a preset range that SetRq turns into the two dates. This happens once
 * when StrRq is set and again on Load, so the preset is computed from the day the form opens.
 * MyDateTime19 changes only the format, picker width and end-of-day time through virtual
 * properties, so SetRq and Value work the same for both classes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// 起止日期选择（yyyy-MM-dd～yyyy-MM-dd）
    /// </summary>
    public class MyDateTime10 : UserControl
    {
        /// <summary>
        /// 起止日期之间的分隔符
        /// </summary>
        public const char Separator = '～';

        private readonly Label _labCaption;
        private readonly Label _labTo;
        public DateTimePicker dateTimePicker1;
        public DateTimePicker dateTimePicker2;
        private string _strRq;

        public MyDateTime10()
        {
            _labCaption = new Label { AutoSize = true, Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleLeft, Text = "起止日期" };
            _labTo = new Label { AutoSize = true, Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleLeft, Text = Separator.ToString() };
            // DateFormat and PickerWidth are virtual and read during construction. C# calls the
            // most derived override even here, so MyDateTime19 gets its own format and 150-pixel
            // width from this constructor.
            dateTimePicker1 = new DateTimePicker { Dock = DockStyle.Left, Format = DateTimePickerFormat.Custom, CustomFormat = DateFormat, Width = PickerWidth };
            dateTimePicker2 = new DateTimePicker { Dock = DockStyle.Left, Format = DateTimePickerFormat.Custom, CustomFormat = DateFormat, Width = PickerWidth };
            // 停靠在左边的控件按加入的倒序排列
            Controls.Add(dateTimePicker2);
            Controls.Add(_labTo);
            Controls.Add(dateTimePicker1);
            Controls.Add(_labCaption);
            // Width is the two labels' preferred widths plus two pickers, e.g. 200 extra pixels
            // for two 100-pixel pickers; height is fixed at 27.
            Size = new Size(_labCaption.PreferredWidth + _labTo.PreferredWidth + 2 * PickerWidth, 27);
        }

        /// <summary>
        /// 日期显示格式
        /// </summary>
        protected virtual string DateFormat => "yyyy-MM-dd";

        protected virtual int PickerWidth => 100;

        /// <summary>
        /// 标题
        /// </summary>
        [Category("Custom"), Description("标题")]
        public string MyCatpionText
        {
            get { return _labCaption.Text; }
            set { _labCaption.Text = value; }
        }

        /// <summary>
        /// 默认日期范围：今天、本月、上月、本年、近1月
        /// </summary>
        [Category("Custom"), Description("默认日期范围：今天、本月、上月、本年、近1月")]
        public string StrRq
        {
            get { return _strRq; }
            set
            {
                _strRq = value;
                // Applying at once lets the designer show the range. Unknown text is stored but
                // leaves the dates unchanged.
                SetRq(value);
            }
        }

        /// <summary>
        /// 起止日期，格式“起～止”
        /// </summary>
        [Category("Custom")]
        public string Value
        {
            // Each picker is formatted with DateFormat and the two are joined by Separator;
            // MyDateTime19 includes the time of day in both halves.
            get { return dateTimePicker1.Value.ToString(DateFormat) + Separator + dateTimePicker2.Value.ToString(DateFormat); }
            set
            {
                // Null or empty leaves the pickers as they are.
                if (string.IsNullOrEmpty(value)) return;
                var s = value.Split(Separator);
                dateTimePicker1.Value = DateTime.Parse(s[0]);
                // A value without ～ sets both pickers to the same date. Parsing uses the current
                // culture and throws on text it cannot read.
                dateTimePicker2.Value = DateTime.Parse(s.Length > 1 ? s[1] : s[0]);
            }
        }

        /// <summary>
        /// 设计器最后写入的 Value 是设计时的日期，载入时按 StrRq 重算
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetRq(_strRq);
        }

        private void SetRq(string strRq)
        {
            DateTime today = DateTime.Today;
            DateTime monthBegin = new DateTime(today.Year, today.Month, 1);
            DateTime d1, d2;
            // A null or unlisted name reaches default and changes nothing.
            switch (strRq)
            {
                case "今天":
                    d1 = today; d2 = today;
                    break;
                case "本月":
                    // Adding a month to the first day and stepping back one day gives the last day
                    // of this month, whether it has 28 or 31 days.
                    d1 = monthBegin; d2 = monthBegin.AddMonths(1).AddDays(-1);
                    break;
                case "上月":
                    // Runs from the first of the previous month to the day before this month's
                    // first.
                    d1 = monthBegin.AddMonths(-1); d2 = monthBegin.AddDays(-1);
                    break;
                case "本年":
                    d1 = new DateTime(today.Year, 1, 1); d2 = new DateTime(today.Year, 12, 31);
                    break;
                case "近1月":
                    // AddMonths clamps to the month's last day, so on the 31st after a 30-day
                    // month the start is the 30th of the previous month.
                    d1 = today.AddMonths(-1); d2 = today;
                    break;
                default:
                    return;
            }
            dateTimePicker1.Value = d1;
            // The start stays at midnight while the end gets EndTime: midnight here, 23:59:59 in
            // MyDateTime19, so a MyDateTime19 range covers the whole last day.
            dateTimePicker2.Value = d2.Add(EndTime);
        }

        /// <summary>
        /// 止日期的时间部分
        /// </summary>
        protected virtual TimeSpan EndTime => TimeSpan.Zero;
    }

    /// <summary>
    /// 起止时间选择（yyyy-MM-dd HH:mm:ss～yyyy-MM-dd HH:mm:ss）
    /// </summary>
    public class MyDateTime19 : MyDateTime10
    {
        protected override string DateFormat => "yyyy-MM-dd HH:mm:ss";

        protected override int PickerWidth => 150;

        protected override TimeSpan EndTime => new TimeSpan(23, 59, 59);
    }
}
