/*
 * The whole screen is built in code: docked panels for the title, slides, notice and queue area,
 * driven by four timers. Load reads or creates the settings row and calls RefreshForm, which
 * parses MEMOVALUE1 into _dictSet, applies each block of settings and calls LoadData. LoadData
 * queries the registrations, rebuilds the queue labels through ShowData and AddRow, and announces
 * calls newer than _lastCall. The 10-second data timer repeats only LoadData, so changed settings
 * take effect only when RefreshForm runs again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SkqExtensions;
using znproc.ClassCf;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace ZnFzpdjhXt
{
    /// <summary>
    /// The queue display: title bar with the date (Ptop), one row per doctor with the patient in
    /// consultation and those waiting, a slideshow (Pright) and a scrolling notice (Pbottom). The look
    /// comes from the sy_set row 智能分诊排队叫号设置 (MEMOVALUE1, lines "key\tvalue" written by FrmSet);
    /// the day's registrations (YY_GHB) are read every 10 seconds, and a patient the doctor has just
    /// called is announced by voice and in FrmJhSound. ESC exits, F1 opens the settings.
    /// </summary>
    public class FrmFzpdjhXt : Form
    {
        private const string SetItemName = "智能分诊排队叫号设置";

        /// <summary>
        /// Keys are bt (title bar), hdp (slides), gd (notice), lr (rows), fz (filter) and yy (call
        /// text); each value is a '|'-separated list read by position.
        /// </summary>
        public Dictionary<string, string> _dictSet = new Dictionary<string, string>();

        /// <summary>The "lr" (content) settings split on '|'; empty until they are first saved.</summary>
        public string[] lrConfig;

        /// <summary>The sy_set row holding the settings.</summary>
        public DataRow _drSet;

        public Panel Ptop;
        public Panel Pright;
        public Panel Pbottom;
        public Label titleLabel;
        public Label Ldate;
        public Label noticeLabel;

        private readonly Panel _pContent;
        private readonly PictureBox _picSlide;
        /// <summary>
        /// Intervals are in milliseconds; the slide interval comes from the hdp setting and is at
        /// least 500.
        /// </summary>
        private readonly Timer _timerData = new Timer { Interval = 10000 };
        private readonly Timer _timerDate = new Timer { Interval = 1000 };
        private readonly Timer _timerNotice = new Timer { Interval = 50 };
        private readonly Timer _timerSlide = new Timer();
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private string[] _slides = new string[0];
        private int _slideIndex;
        private int _noticeSpeed;
        /// <summary>
        /// The GH_JHSJ of the newest call already announced; only later calls are read out, each
        /// one once.
        /// </summary>
        private DateTime _lastCall;

        /// <summary>The registrations of the last refresh (today's, after the 分诊 filter).</summary>
        public DataTable _dtGh;

        public FrmFzpdjhXt()
        {
            Text = "智能分诊排队叫号系统";
            BackColor = Color.FromArgb(0, 51, 102);
            FormBorderStyle = FormBorderStyle.None;
            // The display fills the screen (a maximized window without border is not sized by every window manager).
            StartPosition = FormStartPosition.Manual;
            Bounds = Screen.PrimaryScreen.Bounds;
            KeyPreview = true;
            Font = new Font("宋体", 16F);
            Ptop = new Panel { Dock = DockStyle.Top, Height = 80, BackgroundImageLayout = ImageLayout.Stretch };
            titleLabel = new Label { Dock = DockStyle.Fill, Text = "智能分诊排队叫号系统", ForeColor = Color.White, BackColor = Color.Transparent, Font = new Font("宋体", 28F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter };
            Ldate = new Label { Dock = DockStyle.Right, Width = 300, ForeColor = Color.White, BackColor = Color.Transparent, Font = new Font("宋体", 14F), TextAlign = ContentAlignment.MiddleCenter };
            Ptop.Controls.Add(titleLabel);
            Ptop.Controls.Add(Ldate);
            Pbottom = new Panel { Dock = DockStyle.Bottom, Height = 50, BackgroundImageLayout = ImageLayout.Stretch };
            noticeLabel = new Label { AutoSize = true, Text = "请按顺序候诊，听到叫号后到相应诊室就诊", ForeColor = Color.Yellow, BackColor = Color.Transparent, Font = new Font("宋体", 20F) };
            Pbottom.Controls.Add(noticeLabel);
            Pright = new Panel { Dock = DockStyle.Right, Width = 300 };
            _picSlide = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            Pright.Controls.Add(_picSlide);
            _pContent = new Panel { Dock = DockStyle.Fill, BackgroundImageLayout = ImageLayout.Stretch };
            // Docking is applied to the last added control first, so Ptop and Pbottom take the
            // full width, Pright takes the right side between them and _pContent fills the rest.
            Controls.Add(_pContent);
            Controls.Add(Pright);
            Controls.Add(Pbottom);
            Controls.Add(Ptop);
            Load += FrmFzpdjhXt_Load;
            KeyDown += FrmFzpdjhXt_KeyDown;
            // Repositions the notice whenever the bottom panel is resized, for example when gd
            // sets a new height.
            Pbottom.Resize += (s, e) => PlaceNotice();
            _timerData.Tick += (s, e) => LoadData();
            _timerDate.Tick += (s, e) => Ldate.Text = DateTime.Now.ToString("yyyy年MM月dd日 dddd HH:mm:ss");
            _timerNotice.Tick += TimerNotice_Tick;
            _timerSlide.Tick += (s, e) => ShowSlide();
        }

        private void FrmFzpdjhXt_Load(object sender, EventArgs e)
        {
            DataTable dt = _runsqlcommon.GetDataTableSql("SELECT * FROM sy_set WHERE ITEMNAME=@name", "sy_set",
                new Dictionary<string, object> { { "@name", SetItemName } });
            if (dt.Rows.Count == 0)
            {
                // First start: the settings row is created empty, FrmSet fills it.
                dt.Rows.Add(dt.NewRow());
                dt.Rows[0]["ITEMNAME"] = SetItemName;
                dt.Rows[0]["MEMOVALUE1"] = "";
                // RunDataAdd leaves ID to the database; the returned ID is stored in the row so
                // that later edits of _drSet can find it.
                dt.Rows[0]["ID"] = _runsqlcommon.RunDataAdd(dt.Rows[0]);
            }
            _drSet = dt.Rows[0];
            // Calls made before this server time are never announced.
            _lastCall = ZnGeneral.GetServerTime();
            Ldate.Text = DateTime.Now.ToString("yyyy年MM月dd日 dddd HH:mm:ss");
            RefreshForm();
            _timerData.Start();
            _timerDate.Start();
            _timerNotice.Start();
        }

        private void FrmFzpdjhXt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                // ShowDialog runs its own message loop, so the timers keep refreshing the screen
                // while the settings dialog is open.
                using (var frm = new FrmSet { _frmParent = this })
                {
                    frm.ShowDialog(this);
                }
            }
        }

        /// <summary>Reads the settings of _drSet again, applies them and redraws the queue.</summary>
        public void RefreshForm()
        {
            _dictSet = new Dictionary<string, string>();
            // Lines are split on '\n' and a trailing '\r' is dropped, so both kinds of line end
            // work. A line without a tab, or starting with one, is skipped, and a repeated key
            // keeps its last value.
            foreach (string line in _drSet["MEMOVALUE1"].ToStr().Split('\n'))
            {
                int tab = line.IndexOf('\t');
                if (tab > 0)
                {
                    _dictSet[line.Substring(0, tab)] = line.Substring(tab + 1).TrimEnd('\r');
                }
            }
            lrConfig = _dictSet.ContainsKey("lr") ? _dictSet["lr"].Split('|') : new string[0];
            if (_dictSet.ContainsKey("bt"))
            {
                // bt fields are: 0 title text, 1 colour as an ARGB integer, 2-3 font name and
                // size, 4 background image file, 5 bar height (at least 20), 6 "显示" to show the
                // date, 7 date colour, 8-9 date font, 10 date width; at least 11 fields are read.
                string[] bt = _dictSet["bt"].Split('|');
                titleLabel.Text = bt[0];
                titleLabel.ForeColor = Color.FromArgb(bt[1].ToInt());
                titleLabel.Font = GetFont(bt[2], bt[3], titleLabel.Font);
                Ptop.BackgroundImage = GetImage(bt[4]);
                Ptop.Height = Math.Max(20, bt[5].ToInt());
                Ldate.Visible = bt[6] == "显示";
                Ldate.ForeColor = Color.FromArgb(bt[7].ToInt());
                Ldate.Font = GetFont(bt[8], bt[9], Ldate.Font);
                Ldate.Width = Math.Max(10, bt[10].ToInt());
            }
            if (_dictSet.ContainsKey("hdp"))
            {
                string[] hdp = _dictSet["hdp"].Split('|');
                Pright.Visible = hdp[0] == "显示";
                // hdp fields are: 0 show, 1 interval, 2 width, 3 image files separated by ';', of
                // which missing files are dropped. A single image is shown once here, and the
                // timer runs only with two or more.
                _timerSlide.Interval = Math.Max(500, hdp[1].ToInt());
                Pright.Width = Math.Max(10, hdp[2].ToInt());
                _slides = hdp[3].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Where(File.Exists).ToArray();
                _slideIndex = 0;
                ShowSlide();
                _timerSlide.Enabled = _slides.Length > 1;
            }
            if (_dictSet.ContainsKey("gd"))
            {
                // gd fields are: 0 show, 1 pixels per tick, 2 colour, 3-4 font, 5 height, 6 text,
                // 7 background image; at least 8 fields are read.
                string[] gd = _dictSet["gd"].Split('|');
                Pbottom.Visible = gd[0] == "显示";
                _noticeSpeed = gd[1].ToInt();
                noticeLabel.ForeColor = Color.FromArgb(gd[2].ToInt());
                noticeLabel.Font = GetFont(gd[3], gd[4], noticeLabel.Font);
                Pbottom.Height = Math.Max(10, gd[5].ToInt());
                noticeLabel.Text = gd[6];
                Pbottom.BackgroundImage = GetImage(gd[7]);
                PlaceNotice();
            }
            LoadData();
        }

        /// <summary>
        /// Reads today's registrations through the 分诊 filter (全部, 调入本科室, 调入本医生), shows them
        /// and announces the patients called since the last look.
        /// </summary>
        public void LoadData()
        {
            // fz is "mode|department|doctor", and a missing setting gives "全部||" with no filter.
            // Any mode other than "全部" filters by the department in field 1, and "调入本医生" also
            // filters by the doctor in field 2.
            string[] fz = (_dictSet.ContainsKey("fz") ? _dictSet["fz"] : "全部||").Split('|');
            DateTime today = ZnGeneral.GetServerTime().Date;
            var parameters = new Dictionary<string, object> { { "@d1", today }, { "@d2", today.AddDays(1) } };
            // The range from today to tomorrow is taken on the server clock. The rows kept have
            // GH_TH 0 and GH_JZZT below 2, which ShowData splits into 1 (in consultation) and 0
            // (waiting).
            string sql = "SELECT g.*, d.YY_ZS FROM YY_GHB g LEFT JOIN YY_DWRYB d ON d.YY_XM=g.GH_GHJS AND d.yy_ks=g.GH_GHKB " +
                         "WHERE g.GH_GHRQ>=@d1 AND g.GH_GHRQ<@d2 AND g.GH_TH=0 AND g.GH_JZZT<2";
            if (fz.Length >= 3 && fz[0] != "全部")
            {
                sql += " AND g.GH_GHKB=@ks";
                parameters.Add("@ks", fz[1]);
                if (fz[0] == "调入本医生")
                {
                    sql += " AND g.GH_GHJS=@ys";
                    parameters.Add("@ys", fz[2]);
                }
            }
            DataTable dt = _runsqlcommon.GetDataTableSql(sql + " ORDER BY g.GH_GHKB, g.GH_GHJS, g.xh", "YY_GHB", parameters);
            if (dt == null)
            {
                // A failed query keeps the previous _dtGh and display, and nothing is announced.
                return;
            }
            _dtGh = dt;
            ShowData();
            DateTime last = _lastCall;
            // Calls later than _lastCall are taken oldest first, and each one advances _lastCall.
            // For example, with _lastCall at 09:00 and calls at 09:02 and 09:01, 09:01 is read out
            // first and _lastCall ends at 09:02.
            foreach (DataRow dr in dt.Rows.Cast<DataRow>().Where(r => r["GH_JHSJ"] != DBNull.Value && r["GH_JHSJ"].ToDateTime() > last).OrderBy(r => r["GH_JHSJ"].ToDateTime()))
            {
                _lastCall = dr["GH_JHSJ"].ToDateTime();
                string[] yy = (_dictSet.ContainsKey("yy") ? _dictSet["yy"] : "请[序号]号[姓名]到[科室][诊室]就诊|500|200|-65536|宋体|28|5").Split('|');
                string mess = Fill(yy[0], dr);
                NcfClass.ReadSound(mess);
                // Show returns at once, so every new call in one refresh opens its own window,
                // owned by this form.
                new FrmJhSound(mess, yy).Show(this);
            }
        }

        /// <summary>Draws one row per doctor: 科室, 诊室, 医师, the patient in consultation and those waiting.</summary>
        private void ShowData()
        {
            // With fewer than nine lr fields the built-in layout is used. Field 0 is
            // count/height/spacing/font/size/background, 1 is the waiting mode and count, 2 is the
            // header, 3-7 are the five columns, and 8 holds the texts for the patient in
            // consultation and for each waiting patient.
            string[] lr = lrConfig.Length >= 9 ? lrConfig : "10/40/5/宋体/16/|最后一列/3|显示/-1/|显示/120/-1/|显示/120/-1/|显示/120/-1/|显示/150/-1/|显示/150/-1/|[姓名]([序号])/[姓名]([序号])".Split('|');
            string[] row = lr[0].Split('/');
            int rowCount = Math.Max(1, row[0].ToInt());
            int rowHeight = Math.Max(10, row[1].ToInt());
            int rowSpace = row[2].ToInt();
            Font font = GetFont(row[3], row[4], Font);
            string[] wait = lr[1].Split('/');
            bool waitOnNewLine = wait[0] == "换行显示";
            int waitCount = Math.Max(1, wait[1].ToInt());
            string[] head = lr[2].Split('/');
            string[][] cols = Enumerable.Range(3, 5).Select(i => lr[i].Split('/')).ToArray();
            string[] texts = lr[8].Split('/');
            string[] captions = { "科室名称", "诊室", "医师", "就诊中", waitOnNewLine ? "就诊状态" : "候诊中" };

            _pContent.SuspendLayout();
            _pContent.Controls.Clear();
            _pContent.BackgroundImage = GetImage(row[5]);
            int top = 0;
            if (head[0] == "显示")
            {
                AddRow(captions, cols, top, rowHeight, font, Color.FromArgb(head[1].ToInt()), GetImage(head[2]));
                top += rowHeight + rowSpace;
            }
            // Groups by trimmed department and doctor joined with a tab. Groups keep the query
            // order, and only the first rowCount doctors get a row.
            var doctors = _dtGh.Rows.Cast<DataRow>().GroupBy(dr => dr["GH_GHKB"].ToStrTrim() + "\t" + dr["GH_GHJS"].ToStrTrim());
            int shown = 0;
            foreach (var doctor in doctors)
            {
                if (shown >= rowCount)
                {
                    break;
                }
                DataRow first = doctor.First();
                // Only the first GH_JZZT 1 row fills 就诊中. Up to waitCount GH_JZZT 0 rows, in xh
                // order, make the waiting text, joined by two spaces. For example, xh 3, 4 and 5
                // waiting with a count of 2 and the text "[姓名]([序号])" give "A(3)  B(4)".
                DataRow current = doctor.FirstOrDefault(dr => dr["GH_JZZT"].ToInt() == 1);
                string waiting = string.Join("  ", doctor.Where(dr => dr["GH_JZZT"].ToInt() == 0).Take(waitCount).Select(dr => Fill(texts[1], dr)));
                // With waitOnNewLine the waiting cell stays empty and the list gets its own
                // full-width line below, in the colour of the fifth column.
                string[] values = { first["GH_GHKB"].ToStrTrim(), first["YY_ZS"].ToStrTrim(), first["GH_GHJS"].ToStrTrim(), current == null ? "" : Fill(texts[0], current), waitOnNewLine ? "" : waiting };
                AddRow(values, cols, top, rowHeight, font, null, null);
                top += rowHeight + rowSpace;
                shown++;
                if (waitOnNewLine)
                {
                    _pContent.Controls.Add(new Label { Text = "候诊：" + waiting, Location = new Point(0, top), Size = new Size(_pContent.Width, rowHeight), Font = font, ForeColor = Color.FromArgb(cols[4][2].ToInt()), BackColor = Color.Transparent, TextAlign = ContentAlignment.MiddleLeft });
                    top += rowHeight + rowSpace;
                }
            }
            _pContent.ResumeLayout();
        }

        /// <summary>One line of cells; each column setting is show/width/colour/background.</summary>
        private void AddRow(string[] values, string[][] cols, int top, int height, Font font, Color? color, Image back)
        {
            int left = 0;
            for (int i = 0; i < values.Length; i++)
            {
                if (cols[i][0] != "显示")
                {
                    continue;
                }
                // The last value takes the rest of the panel when that is wider than its setting:
                // on a 1000-pixel panel with 120+120+120+150 before it, it gets 490. Hidden
                // columns take no room, so the later cells move left.
                int width = i == values.Length - 1 ? Math.Max(cols[i][1].ToInt(), _pContent.Width - left) : cols[i][1].ToInt();
                _pContent.Controls.Add(new Label
                {
                    Text = values[i], Location = new Point(left, top), Size = new Size(width, height), Font = font,
                    ForeColor = color ?? Color.FromArgb(cols[i][2].ToInt()), BackColor = Color.Transparent,
                    BackgroundImage = back ?? GetImage(cols[i][3]), BackgroundImageLayout = ImageLayout.Stretch,
                    TextAlign = ContentAlignment.MiddleCenter
                });
                left += width;
            }
        }

        /// <summary>Fills the placeholders of a call or queue text with the registration's values.</summary>
        private static string Fill(string template, DataRow dr)
        {
            // Each bracketed name is replaced wherever it occurs, and unknown ones stay as
            // written; the row must have every column named, including xh, qdxh and the joined
            // YY_ZS.
            return template.Replace("[序号]", dr["xh"].ToStr()).Replace("[姓名]", dr["GH_XM"].ToStrTrim()).Replace("[性别]", dr["GH_XB"].ToStrTrim())
                .Replace("[出生日期]", dr["GH_CSRQ"].ToDateString()).Replace("[年龄]", dr["GH_NL"].ToStrTrim()).Replace("[诊室]", dr["YY_ZS"].ToStrTrim())
                .Replace("[科室]", dr["GH_GHKB"].ToStrTrim()).Replace("[医师]", dr["GH_GHJS"].ToStrTrim()).Replace("[签到序号]", dr["qdxh"].ToStr());
        }

        private static Font GetFont(string name, string size, Font old)
        {
            // A size of 0 or less keeps the old size and an empty name keeps the old family; the
            // style is always kept.
            float emSize = size.ToDecimal() > 0 ? (float)size.ToDecimal() : old.Size;
            return new Font(string.IsNullOrEmpty(name) ? old.FontFamily.Name : name, emSize, old.Style);
        }

        private static Image GetImage(string file)
        {
            // An empty name or a missing file gives null, which clears the background where it is
            // assigned.
            return !string.IsNullOrEmpty(file) && File.Exists(file) ? Image.FromFile(file) : null;
        }

        private void ShowSlide()
        {
            if (_slides.Length == 0)
            {
                _picSlide.Image = null;
                return;
            }
            _picSlide.Image = Image.FromFile(_slides[_slideIndex % _slides.Length]);
            _slideIndex++;
        }

        private void PlaceNotice()
        {
            noticeLabel.Top = Math.Max(0, (Pbottom.Height - noticeLabel.Height) / 2);
            // A moving notice starts just past the right edge; a still one is centred, or placed
            // at the left edge when it is wider than the panel.
            noticeLabel.Left = _noticeSpeed > 0 ? Pbottom.Width : Math.Max(0, (Pbottom.Width - noticeLabel.Width) / 2);
        }

        /// <summary>Speed 0 keeps the notice still; otherwise it moves left by that many pixels a tick.</summary>
        private void TimerNotice_Tick(object sender, EventArgs e)
        {
            if (_noticeSpeed <= 0)
            {
                return;
            }
            noticeLabel.Left -= _noticeSpeed;
            // Once the label has moved fully past the left edge, it starts again from the right
            // edge.
            if (noticeLabel.Right < 0)
            {
                noticeLabel.Left = Pbottom.Width;
            }
        }
    }
}
