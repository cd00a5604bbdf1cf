using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.enums;
using ZnCommon.MyControl;
using ZnCommon.ZnPrt.Frm;
using static ZnDatabaseConnection.Model.SkqEnum;

namespace ZnCommon.ZnClass
{
    /// <summary>Messages and small windows the program shows.</summary>
    public static partial class ZnGeneral
    {
        /// <summary>
        /// Shows JbMess's box and returns the button pressed. A test sets it to answer in place of
        /// the user.
        /// </summary>
        public static Func<string, MessageBoxButtons, DialogResult> MessageBoxShow =
            (text, buttons) => MessageBox.Show(text, "提示", buttons,
                buttons == MessageBoxButtons.YesNo ? MessageBoxIcon.Question : MessageBoxIcon.Information);

        /// <summary>
        /// The where-condition "field within the two dates of the control" (see GetQzrq); pickers
        /// that show dates only stand for whole days, so the range then ends with the end day.
        /// </summary>
        public static string GetQzrq(this MyDateTime10 dateTime, string field, DateTimeType type = DateTimeType.Date)
        {
            DateTime d1 = dateTime.dateTimePicker1.Value, d2 = dateTime.dateTimePicker2.Value;
            if (!dateTime.dateTimePicker2.CustomFormat.Contains("HH"))
                (d1, d2) = ((d1 < d2 ? d1 : d2).Date, (d1 < d2 ? d2 : d1).Date.AddDays(1).AddSeconds(-1));
            return GetQzrq(d1, d2, field, 19, type);
        }

        /// <summary>The same over whole days.</summary>
        public static string GetQzrq(this MyDateTime10 dateTime, string field, bool isDay)
        {
            return GetQzrq(dateTime, field);
        }

        public static string GetQzrq(this MyDateTime19 dateTime, string field, DateTimeType type = DateTimeType.DateTime)
        {
            return GetQzrq(dateTime.dateTimePicker1.Value, dateTime.dateTimePicker2.Value, field, 19, type);
        }

        /// <summary>
        /// Asks for a value (type "str" text, "num" number), showing value first; true and the
        /// typed value when confirmed with something in it.
        /// </summary>
        public static bool FrmValue_1(string prompt, string type, ref string value, int length = 0)
        {
            using (var frm = new FrmValue1(prompt, type, value, length))
            {
                if (frm.ShowDialog() != DialogResult.OK || frm.RunStr == "NoData") return false;
                value = frm.RunStr;
                return true;
            }
        }

        /// <summary>Asks for the code of a scanned QR code (medical-insurance e-certificate …).</summary>
        public static bool ScanQrCode(string caption, Form owner, out string code)
        {
            code = "";
            return FrmValue_1("请扫描" + caption + "：", "str", ref code);
        }

        /// <summary>Shows the message; with "yesno" asks and returns whether the answer was yes.</summary>
        public static bool JbMess(string message, string type = "")
        {
            if (type == "yesno") return MessageBoxShow(message, MessageBoxButtons.YesNo) == DialogResult.Yes;
            MessageBoxShow(message, MessageBoxButtons.OK);
            return true;
        }

        /// <summary>Shows the message and closes it by itself after the given seconds.</summary>
        public static void JbMess(string message, int seconds)
        {
            SkqMess.Message(message, seconds);
        }

        /// <summary>Shows a long text (an error, a reply, an explanation) in a window of the given size.</summary>
        public static void ShowTs(string text, int width = 600, int height = 400)
        {
            ShowTs(text, showStateEnum.alert, width, height);
        }

        public static void ShowTs(string text, showStateEnum state, int width = 600, int height = 400)
        {
            using (var form = new Form())
            {
                form.Text = state == showStateEnum.instruct ? "说明" : state == showStateEnum.OK ? "信息" : "提示";
                form.Size = new Size(width, height);
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowInTaskbar = false;
                form.Controls.Add(new TextBox
                {
                    Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill,
                    Text = (text ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n"), BackColor = SystemColors.Window
                });
                form.ShowDialog();
            }
        }

        /// <summary>Shows the table in a grid window of the given size and caption.</summary>
        public static void GridShow(DataTable dt, int width = 800, int height = 600, string tableCaption = "", string caption = "")
        {
            using (var form = new Form())
            {
                form.Text = string.IsNullOrEmpty(caption) ? (string.IsNullOrEmpty(tableCaption) ? "数据浏览" : tableCaption) : caption;
                form.Size = new Size(width, height);
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowInTaskbar = false;
                form.Controls.Add(new DataGridView
                {
                    Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                    DataSource = dt, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
                });
                form.ShowDialog();
            }
        }

        public static void GridShow(DataTable dt, string tableCaption, string caption)
        {
            GridShow(dt, 800, 600, tableCaption, caption);
        }

        /// <summary>The row bs stands on; with none, says so (unless _err is false) and returns null.</summary>
        public static DataRow GetBsSelDr(BindingSource bs, bool _err = true)
        {
            if (bs?.Current is DataRowView drv) return drv.Row;
            if (_err) JbMess("请选择记录！");
            return null;
        }

        /// <summary>Opens the help page of that number (StartupPath\help\&lt;number&gt;.*), if it is there.</summary>
        public static void ShowHelp(string number)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "help");
            string[] files = Directory.Exists(dir) ? Directory.GetFiles(dir, number + ".*") : new string[0];
            if (files.Length == 0)
            {
                JbMess($"没有找到帮助【{number}】！");
                return;
            }
            Process.Start(files[0]);
        }
    }
}
