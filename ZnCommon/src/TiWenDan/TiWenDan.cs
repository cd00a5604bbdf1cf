/*
 * Paints one patient's temperature chart a week at a time on a fixed 832×1146 logical page, and
 * the same Draw routine serves the screen, printing and PNG export. _dtTwd supplies two tables:
 * DayValue reads the per-day first table, Value reads the six slot columns of the per-measurement
 * second table, and Days gathers dates from both to bound the chart. The navigation methods pass a
 * target week to GoWeek, which clamps it, updates the caller's buttons and label, and repaints.
 * FirstDay and WeekCount are recomputed from the header and the data on every read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace ZnCommon.TiWenDan
{
    /// <summary>
    /// The nursing temperature chart of one inpatient, one week a page: dates, days in hospital,
    /// the six measuring hours of each day (from IntKssj, every four hours), the temperature
    /// (口表 ●, 腋表 ×, 肛表 ○, 34–42 ℃) and pulse (脉搏/心率, red, 20–180) curves, breathing, and the
    /// daily values (blood pressure, intake, output, weight). _dtTwd holds HL_TWD1 (one row a day,
    /// RQ yyyy-MM-dd) and HL_TWD2 (rows MC 脉搏/心率/口表/腋表/肛表/呼吸/物理降温/事件 with SJ1..SJ6).
    /// StrYeMeiCanshu: name, age, sex, admission date, ward, bed, inpatient number, upid.
    /// </summary>
    public class TiWenDan : UserControl
    {
        /// <summary>
        /// Layout of the logical page: Left0 is the x of the first day column, Top0 the y of the
        /// three header rows, RowH the height of a header or daily row, DegreeH the height of one ℃
        /// (or of 20 pulse beats), and Slots the 42 measuring slots of a week (7 days × 6).
        /// </summary>
        private const int Left0 = 90, Top0 = 60, RowH = 20, DegreeH = 75, Slots = 42;
        private int _week;
        private DataTable[] _dt;

        public TiWenDan()
        {
            // The control is sized to the logical page, so OnPaint draws it at scale 1:1.
            DoubleBuffered = true;
            BackColor = Color.White;
            Size = new Size(832, 1146);
        }

        /// <summary>Header values: name, age, sex, admission date, ward, bed, inpatient number, upid.</summary>
        public string[] StrYeMeiCanshu { get; set; } = new string[8];

        /// <summary>Hour of the first measurement of a day (0–9).</summary>
        public int IntKssj { get; set; }

        /// <summary>The chart rows: HL_TWD1 and HL_TWD2.</summary>
        public DataTable[] _dtTwd
        {
            get { return _dt; }
            set { _dt = value; Invalidate(); }
        }

        /// <summary>First day of the chart: the admission date, else the earliest day recorded, else today.</summary>
        public DateTime FirstDay
        {
            get
            {
                // Only the date part is kept, so a time of day in the admission date does not
                // shift the day count drawn under each date.
                if (DateTime.TryParse(StrYeMeiCanshu?.ElementAtOrDefault(3), out DateTime ryrq)) return ryrq.Date;
                return Days().DefaultIfEmpty(DateTime.Today).Min();
            }
        }

        /// <summary>Number of weeks from the first day to the last day recorded (at least one).</summary>
        public int WeekCount
        {
            get
            {
                DateTime last = Days().DefaultIfEmpty(FirstDay).Max();
                // Whole days from the first day to the last recorded day, integer-divided by 7,
                // plus one. With the first day on the 1st and the last record on the 15th, this
                // gives 14 / 7 + 1 = 3 weeks. A last record before the first day gives zero or
                // one, which Math.Max keeps at 1.
                return Math.Max(1, (int)Math.Floor((last - FirstDay).TotalDays) / 7 + 1);
            }
        }

        /// <summary>The week shown (0 = first).</summary>
        public int Week => _week;

        private IEnumerable<DateTime> Days()
        {
            if (_dt == null) return Enumerable.Empty<DateTime>();
            // Reads every table that has an RQ column and skips deleted rows. Dates that don't
            // parse become DateTime.MinValue and are filtered out, and times of day are cut off.
            return _dt.Where(t => t != null && t.Columns.Contains("RQ")).SelectMany(t => t.Rows.Cast<DataRow>())
                .Where(r => r.RowState != DataRowState.Deleted)
                .Select(r => DateTime.TryParse(Convert.ToString(r["RQ"]), out DateTime d) ? d.Date : DateTime.MinValue)
                .Where(d => d != DateTime.MinValue);
        }

        public void B首周(Control first, Control prev, Control next, Control last, Label label) => GoWeek(0, first, prev, next, last, label);
        public void B上周(Control first, Control prev, Control next, Control last, Label label) => GoWeek(_week - 1, first, prev, next, last, label);
        public void B下周(Control first, Control prev, Control next, Control last, Label label) => GoWeek(_week + 1, first, prev, next, last, label);
        public void B尾周(Control first, Control prev, Control next, Control last, Label label) => GoWeek(WeekCount - 1, first, prev, next, last, label);

        private void GoWeek(int week, Control first, Control prev, Control next, Control last, Label label)
        {
            int count = WeekCount;
            // Clamps to the weeks that exist. With WeekCount 3, 下周 from week 2 asks for 3 and gets
            // 2, and 上周 from week 0 asks for −1 and gets 0. The first/previous pair is then
            // enabled only past week 0, and the next/last pair only before the final week.
            _week = Math.Max(0, Math.Min(week, count - 1));
            first.Enabled = prev.Enabled = _week > 0;
            next.Enabled = last.Enabled = _week < count - 1;
            label.Text = string.Format("第{0}周/共{1}周", _week + 1, count);
            Invalidate();
        }

        /// <summary>The value of a measurement (MC) at a day's slot (1–6); null when none.</summary>
        public decimal? Value(DateTime day, string mc, int slot)
        {
            if (_dt == null || _dt.Length < 2 || _dt[1] == null) return null;
            string rq = day.ToString("yyyy-MM-dd");
            // Takes the first non-deleted row whose RQ text begins with the day as yyyy-MM-dd and
            // whose MC equals the measurement name, so duplicates after the first are ignored.
            DataRow row = _dt[1].Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted
                && Convert.ToString(r["RQ"]).StartsWith(rq) && Convert.ToString(r["MC"]) == mc);
            if (row == null) return null;
            // The column is named from the slot number (slot 3 reads SJ3) and parsed with
            // invariant culture. A value that doesn't parse, or parses to 0, counts as no reading
            // and is never plotted.
            return decimal.TryParse(Convert.ToString(row["SJ" + slot]), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d) && d != 0 ? d : (decimal?)null;
        }

        private string DayValue(DateTime day, string field)
        {
            if (_dt == null || _dt.Length < 1 || _dt[0] == null || !_dt[0].Columns.Contains(field)) return "";
            string rq = day.ToString("yyyy-MM-dd");
            DataRow row = _dt[0].Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && Convert.ToString(r["RQ"]).StartsWith(rq));
            return row == null ? "" : Convert.ToString(row[field]).Trim();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, new Rectangle(0, 0, 832, 1146));
        }

        /// <summary>Draws the week shown into the area (the screen, a printed page or an image).</summary>
        public void Draw(Graphics g, Rectangle area)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The two scale factors map the logical page onto the area independently, so a caller
            // must pass an area of the same proportions to keep the aspect ratio, as the print
            // handler does. Translating before scaling puts logical (0,0) at the area's corner,
            // and the ResetTransform at the end removes both.
            float sx = area.Width / 832f, sy = area.Height / 1146f;
            g.TranslateTransform(area.X, area.Y);
            g.ScaleTransform(sx, sy);
            using (var font = new Font("宋体", 9f))
            using (var small = new Font("宋体", 7f))
            using (var title = new Font("宋体", 16f, FontStyle.Bold))
            using (var grid = new Pen(Color.LightGray))
            using (var thick = new Pen(Color.Black))
            {
                string[] p = StrYeMeiCanshu ?? new string[8];
                g.DrawString("体 温 单", title, Brushes.Black, 360, 8);
                g.DrawString(string.Format("姓名：{0}  年龄：{1}  性别：{2}  入院日期：{3}  科别：{4}  床号：{5}  住院号：{6}",
                    p.ElementAtOrDefault(0), p.ElementAtOrDefault(1), p.ElementAtOrDefault(2), p.ElementAtOrDefault(3),
                    p.ElementAtOrDefault(4), p.ElementAtOrDefault(5), p.ElementAtOrDefault(6)), font, Brushes.Black, 10, 38);
                // Width of one measuring slot: (832 − 90 − 10) / 42 ≈ 17.43, so each day spans six
                // slots, about 104.6 units.
                float slotW = (832 - Left0 - 10) / (float)Slots;
                DateTime first = FirstDay.AddDays(_week * 7);
                string[] heads = { "日期", "住院天数", "时间" };
                for (int r = 0; r < 3; r++)
                {
                    float y = Top0 + r * RowH;
                    g.DrawRectangle(thick, 10, y, 832 - 20, RowH);
                    g.DrawString(heads[r], font, Brushes.Black, 12, y + 4);
                }
                for (int d = 0; d < 7; d++)
                {
                    DateTime day = first.AddDays(d);
                    float x = Left0 + d * 6 * slotW;
                    g.DrawLine(thick, x, Top0, x, Top0 + 3 * RowH + 8 * DegreeH);
                    g.DrawString(day.ToString("yyyy-MM-dd"), font, Brushes.Black, x + 4, Top0 + 4);
                    g.DrawString(((day - FirstDay).Days + 1).ToString(), font, Brushes.Black, x + 40, Top0 + RowH + 4);
                    for (int s = 0; s < 6; s++)
                    {
                        // Slot hours step by four from IntKssj and wrap past midnight: IntKssj 9
                        // gives 9, 13, 17, 21, 1, 5. The first and last hours of each day are red.
                        g.DrawString(((IntKssj + s * 4) % 24).ToString(), small, s == 0 || s == 5 ? Brushes.Red : Brushes.Black, x + s * slotW + 1, Top0 + 2 * RowH + 4);
                    }
                }
                float chartTop = Top0 + 3 * RowH;
                // 41 lines at 15-unit steps (DegreeH / 5) mark 0.2 ℃ each. Every fifth line is
                // heavy and labelled, from 42 ℃ at the top down to 34 ℃, with the pulse scale 180
                // down to 20 beside it.
                for (int i = 0; i <= 40; i++)
                {
                    float y = chartTop + i * DegreeH / 5f;
                    g.DrawLine(i % 5 == 0 ? thick : grid, Left0, y, 832 - 10, y);
                    if (i % 5 == 0)
                    {
                        g.DrawString((42 - i / 5) + "℃", font, Brushes.Blue, 14, y - 6);
                        g.DrawString((180 - i / 5 * 20).ToString(), font, Brushes.Red, 52, y - 6);
                    }
                }
                for (int s = 0; s <= Slots; s++)
                {
                    g.DrawLine(grid, Left0 + s * slotW, chartTop, Left0 + s * slotW, chartTop + 8 * DegreeH);
                }
                // Temperature falls 75 units per ℃ below 42, and pulse 75 units per 20 beats below
                // 180. With chartTop 120, 37.5 ℃ lands at 120 + 4.5 × 75 = 457.5, and pulse 100
                // lands at 120 + 80 / 20 × 75 = 420.
                Func<decimal, float> tempY = t => chartTop + (float)(42 - t) * DegreeH;
                Func<decimal, float> pulseY = v => chartTop + (float)(180 - v) / 20f * DegreeH;
                DrawCurve(g, first, slotW, "口表", tempY, Color.Blue, "●");
                DrawCurve(g, first, slotW, "腋表", tempY, Color.Blue, "×");
                DrawCurve(g, first, slotW, "肛表", tempY, Color.Blue, "○");
                DrawCurve(g, first, slotW, "脉搏", pulseY, Color.Red, "●");
                DrawCurve(g, first, slotW, "心率", pulseY, Color.Red, "○");
                float bottom = chartTop + 8 * DegreeH;
                string[] rows = { "呼吸", "血压(mmHg)", "入量(ml)", "出量(ml)", "体重(kg)" };
                string[] fields = { null, "XY", "RYL", "CYLZL", "TZ" };
                for (int r = 0; r < rows.Length; r++)
                {
                    float y = bottom + r * RowH;
                    g.DrawRectangle(thick, 10, y, 832 - 20, RowH);
                    g.DrawString(rows[r], font, Brushes.Black, 12, y + 4);
                    for (int d = 0; d < 7; d++)
                    {
                        DateTime day = first.AddDays(d);
                        float x = Left0 + d * 6 * slotW;
                        g.DrawLine(thick, x, y, x, y + RowH);
                        if (fields[r] != null)
                        {
                            g.DrawString(DayValue(day, fields[r]), font, Brushes.Black, x + 4, y + 4);
                            continue;
                        }
                        for (int s = 1; s <= 6; s++)
                        {
                            decimal? v = Value(day, "呼吸", s);
                            // Odd slots print at the top of the breathing row and even slots lower
                            // down, so neighbouring numbers in the narrow slots don't run
                            // together.
                            if (v != null) g.DrawString(v.Value.ToString("0"), small, Brushes.Black, x + (s - 1) * slotW, y + (s % 2 == 0 ? 9 : 1));
                        }
                    }
                }
            }
            g.ResetTransform();
        }

        /// <summary>
        /// Plots one measurement across the week shown: each present slot gets the symbol and is
        /// joined to the previous present one, so empty slots are bridged by a straight line.
        /// Points sit mid-slot: day 1, slot 1 lies at Left0 + 6.5 × slotW. Because last starts
        /// empty on each call, the line never joins across weeks.
        /// </summary>
        private void DrawCurve(Graphics g, DateTime first, float slotW, string mc, Func<decimal, float> toY, Color color, string mark)
        {
            using (var pen = new Pen(color, 1.5f))
            using (var brush = new SolidBrush(color))
            using (var font = new Font("宋体", 8f))
            {
                PointF? last = null;
                for (int d = 0; d < 7; d++)
                {
                    for (int s = 1; s <= 6; s++)
                    {
                        decimal? v = Value(first.AddDays(d), mc, s);
                        if (v == null) continue;
                        var pt = new PointF(Left0 + (d * 6 + s - 0.5f) * slotW, toY(v.Value));
                        if (last != null) g.DrawLine(pen, last.Value, pt);
                        g.DrawString(mark, font, brush, pt.X - 5, pt.Y - 6);
                        last = pt;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a fresh one-page document per use, since the handler leaves HasMorePages false.
        /// Taking the smaller ratio keeps the proportions: margins 650 × 950 give min(0.781, 0.829)
        /// = 0.781, an image 650 × 895 at the top-left margin.
        /// </summary>
        private PrintDocument Document()
        {
            var doc = new PrintDocument { DocumentName = "体温单" };
            doc.PrintPage += (s, e) =>
            {
                Rectangle m = e.MarginBounds;
                float scale = Math.Min(m.Width / 832f, m.Height / 1146f);
                Draw(e.Graphics, new Rectangle(m.X, m.Y, (int)(832 * scale), (int)(1146 * scale)));
            };
            return doc;
        }

        /// <summary>Shows the week in the print preview.</summary>
        public void PrintPreview()
        {
            using (var dlg = new PrintPreviewDialog { Document = Document(), Width = 900, Height = 1000 })
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>Prints the week on the printer chosen.</summary>
        public void PrintTiwendan()
        {
            using (var dlg = new PrintDialog { Document = Document() })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK) dlg.Document.Print();
            }
        }

        /// <summary>Saves the week as a picture (PNG) where the user chooses.</summary>
        public void Print2File()
        {
            using (var dlg = new SaveFileDialog { Filter = "PNG图片|*.png", FileName = "体温单" + (StrYeMeiCanshu?.ElementAtOrDefault(6) ?? "") + "_" + (_week + 1) })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK) SaveImage(dlg.FileName);
            }
        }

        /// <summary>Writes the week as a PNG picture to the file.</summary>
        public void SaveImage(string file)
        {
            // A new bitmap starts transparent, so it is cleared to white first. It is drawn at 1:1
            // because its size equals the logical page.
            using (var bmp = new Bitmap(832, 1146))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                Draw(g, new Rectangle(0, 0, 832, 1146));
                bmp.Save(file, ImageFormat.Png);
            }
        }
    }
}
