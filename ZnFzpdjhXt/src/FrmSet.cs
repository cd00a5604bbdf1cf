/*
 * Edits the display settings of a parent queue window and writes them back. Load fills the
 * department and font lists. It reads the filter mode, department and doctor from tempconfig.ini,
 * then fills each other tab from the matching section of the parent's _dictSet, or from the
 * parent's current labels and panels when that section is missing. Saving joins all tabs into one
 * "key\tvalue" text, stores it in the parent's row, hands the row to RunSqlCommon and asks the
 * parent to redraw. The exit button waits until the ini filter has three parts.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using znproc.ClassCf;
using znproc.ClassYf;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
namespace ZnFzpdjhXt
{
    /// <summary>
    /// Settings dialog for the queue display. Each tab's controls map to one section of the
    /// settings text that the parent keeps in _drSet["MEMOVALUE1"]. The filter choice is also kept
    /// in tempconfig.ini.
    /// </summary>
    public class FrmSet : Form
    {
        /// <summary>
        /// Must be assigned before the form is shown, because Load reads _dictSet, lrConfig and the
        /// parent's labels and panels with no null check.
        /// </summary>
        public FrmFzpdjhXt _frmParent { get; set; }

        /// <summary>
        /// Table returned by SetComKs on load, kept so a department change can refill the doctor
        /// list from it.
        /// </summary>
        private DataTable _dtKsys;

        /// <summary>
        /// Used only by Bsave_Click, which passes it the parent's settings row after MEMOVALUE1 is
        /// replaced.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        public FrmSet()
        {
            // Creates every control and wires the Load, click and selection handlers, so all
            // fields read in FrmSet_Load already exist when it runs.
            InitializeComponent();
        }

        /// <summary>
        /// The order matters here. Lists are filled before stored text is applied, and the ini
        /// filter is read before the sections. The optional first-run save comes last so it reads
        /// filled controls.
        /// </summary>
        private void FrmSet_Load(object sender, EventArgs e)
        {
            // Keeps the dialog above other windows while it is open, including the parent display.
            TopMost = true;           
            // Fills tfz12 first, so the department stored in the ini value below can be selected.
            _dtKsys = NyfClass.SetComKs(tfz12, "M")[0];
            // Default filter mode is the first item. The ini value below overrides it when
            // present.
            tfz11.Text = tfz11.GetItemText(tfz11.Items[0]);

            // Each section below checks its key in this dictionary first. A missing key leads to
            // the else branch, while a present key with too few fields throws on indexing.
            var item = _frmParent._dictSet;
            // Font lists are filled before any stored value is applied. A DropDownList combo only
            // takes a Text that matches an item.
            tbt13.Items.AddRange(ZnGeneral.GetSysFont());
            tbt33.Items.AddRange(ZnGeneral.GetSysFont());
            tgd14.Items.AddRange(ZnGeneral.GetSysFont());

            tlr04.Items.AddRange(ZnGeneral.GetSysFont());

            lyy14.Items.AddRange(ZnGeneral.GetSysFont());
            
            // The ini value is "mode|department|doctor", written by Bsave_Click. Fewer than three
            // parts means it has never been saved, and the defaults stay.
            var read = DataPublic._znrw.IniReadN("tempconfig.ini", "FzpdFlKsYs", "");
            // An entry never written reads as "", and "".Split('|') gives one empty element, so
            // Length is 1 and the defaults stay. A saved "全部||" splits into three parts and is
            // applied.
            var str = read.Split('|');
            if (str.Length >= 3)
            {
                // If this changes the selection, myComboBox1_SelectedIndexChanged runs and shows
                // or hides the department and doctor inputs to match the mode.
                tfz11.Text = str[0];
                // Set before tfz13, because the tfz12 change handler refills tfz13 through
                // SetComYs.
                tfz12.Text = str[1];
                // tfz13 is a DropDownList combo, so the stored doctor only takes effect if the
                // list refilled for the department contains it.
                tfz13.Text = str[2];
            }
            if (item.ContainsKey("bt"))
            {
                // Indexes follow the write order in Bsave_Click, where tbt35 is the last field
                // (index 10). A stored value with fewer than 11 fields throws here.
                str = item["bt"].Split('|');
                tbt11.Text = str[0];
                // Colours are stored as signed ARGB ints, e.g. White is -1 and Black is -16777216,
                // and FromArgb restores them exactly.
                tbt12.BackColor = Color.FromArgb(str[1].ToInt());
                tbt13.Text = str[2];
                tbt14.Text = str[3];
                tbt21.Text = str[4];
                tbt22.Text = str[5];
                tbt31.Text = str[6];
                // Read out of order because Bsave_Click appends tbt35 after tbt34. tbt35 is hidden
                // in the designer, yet its value is still saved and restored.
                tbt35.Text = str[10];
                tbt32.BackColor = Color.FromArgb(str[7].ToInt());
                tbt33.Text = str[8];
                tbt34.Text = str[9];
            }
            else
            {
                // With no saved "bt" section, the current look of the parent's title bar and date
                // label becomes the starting value.
                tbt11.Text = _frmParent.titleLabel.Text;
                tbt12.BackColor = _frmParent.titleLabel.ForeColor;
                tbt13.Text = _frmParent.titleLabel.Font.Name;
                tbt14.Text = _frmParent.titleLabel.Font.Size.ToStr();
                // An empty path means no title background picture. tbt21 is read-only, so only
                // button3 and myButtonRzz1 change it.
                tbt21.Text = "";
                tbt22.Text = _frmParent.Ptop.Height.ToStr();
                // "显示" is one of the two items of tbt31, so the DropDownList accepts it.
                tbt31.Text = "显示";
                tbt32.BackColor = _frmParent.Ldate.ForeColor;
                tbt33.Text = _frmParent.Ldate.Font.Name;
                tbt34.Text = _frmParent.Ldate.Font.Size.ToStr();
                // Defaults follow the parent's current sizes, so the first save stores the sizes
                // the parent already uses.
                tbt35.Text = _frmParent.Ldate.Width.ToStr();
            }

            if (item.ContainsKey("lr"))
            {
                // "lr" has nine '|' groups, each split on '/': row settings (6), waiting-list
                // layout (2), header row (3), four column rows (show/width/colour/image) plus the
                // waiting row (same four), and the two status texts.
                str = item["lr"].Split('|');
                // First group: the six row settings, in the order tlr01 to tlr06 that Bsave_Click
                // writes.
                var temp = str[0].Split('/');
                tlr01.Text = temp[0];
                tlr02.Text = temp[1];
                tlr03.Text = temp[2];
                tlr04.Text = temp[3];
                tlr05.Text = temp[4];
                tlr06.Text = temp[5];
                temp = str[1].Split('/');
                tlr11.Text = temp[0];
                tlr12.Text = temp[1];
                temp = str[2].Split('/');
                tlr21.Text = temp[0];
                // The colour sits at index 1 in this group. In the next five groups it is at index
                // 2, because a width comes first.
                tlr22.BackColor = Color.FromArgb(temp[1].ToInt());
                tlr23.Text = temp[2];
                temp = str[3].Split('/');
                tlr31.Text = temp[0];
                tlr32.Text = temp[1];
                tlr33.BackColor = Color.FromArgb(temp[2].ToInt());
                tlr34.Text = temp[3];
                temp = str[4].Split('/');
                tlr41.Text = temp[0];
                tlr42.Text = temp[1];
                tlr43.BackColor = Color.FromArgb(temp[2].ToInt());
                tlr44.Text = temp[3];
                temp = str[5].Split('/');
                tlr51.Text = temp[0];
                tlr52.Text = temp[1];
                tlr53.BackColor = Color.FromArgb(temp[2].ToInt());
                tlr54.Text = temp[3];
                temp = str[6].Split('/');
                tlr61.Text = temp[0];
                tlr62.Text = temp[1];
                tlr63.BackColor = Color.FromArgb(temp[2].ToInt());
                tlr64.Text = temp[3];
                temp = str[7].Split('/');
                tlr71.Text = temp[0];
                tlr72.Text = temp[1];
                tlr73.BackColor = Color.FromArgb(temp[2].ToInt());
                tlr74.Text = temp[3];
                temp = str[8].Split('/');
                tlr81.Text = temp[0];
                // tlr81 and tlr82 are editable combos, so any template text is kept, including
                // placeholders such as [姓名].
                tlr82.Text = temp[1];
            }
            else
            {
                // Defaults for a first run. The width controls keep their designer values; the
                // text colours are the queue window's own (white on its dark background).
                tlr22.BackColor = tlr33.BackColor = tlr43.BackColor = tlr53.BackColor = tlr63.BackColor = tlr73.BackColor = Color.White;
                // Setting tlr11 also runs tlr11_SelectedIndexChanged when the selection changes,
                // which keeps label31 in step. The same happens for a saved value in the branch
                // above.
                tlr11.Text = "最后一列";
                tlr21.Text = "显示";
                tlr31.Text = "显示";
                tlr41.Text = "显示";
                tlr51.Text = "显示";
                tlr61.Text = "显示";
                tlr71.Text = "显示";

                tlr04.Text = "宋体";
            }

            if (item.ContainsKey("hdp"))
            {
                // Fields: show, switch interval, picture width, and the picture paths joined by
                // ';'.
                str = item["hdp"].Split('|');
                hdp11.Text = str[0];
                hdp12.Text = str[1];
                hdp13.Text = str[2];
                hdp14.Text = str[3];
            }
            else
            {
                hdp11.Text = "显示";
                // 3000 lies inside hdp12's designer range of 1000 to 600000.
                hdp12.Text = "3000";
                // The picture width starts at the parent's right panel width.
                hdp13.Text = _frmParent.Pright.Width.ToStr();
                hdp14.Text = "";
            }

            if (item.ContainsKey("gd"))
            {
                // Fields: show, speed, colour, font, size, height, text, background image.
                str = item["gd"].Split('|');
                tgd11.Text = str[0];
                tgd12.Text = str[1];
                tgd13.BackColor = Color.FromArgb(str[2].ToInt());
                tgd14.Text = str[3];
                tgd15.Text = str[4];
                tgd21.Text = str[5];
                tgd22.Text = str[6];
                tgd23.Text = str[7];
            }
            else
            {
                tgd11.Text = "显示";
                // Speed starts at 0. tgd12's designer range runs from -2147483648 up to 50.
                tgd12.Text = "0";
                tgd13.BackColor = _frmParent.noticeLabel.ForeColor;
                tgd14.Text = _frmParent.noticeLabel.Font.Name;
                tgd15.Text = _frmParent.noticeLabel.Font.Size.ToStr();
                tgd21.Text = _frmParent.Pbottom.Height.ToStr();
                // The scrolling text starts as whatever the parent's notice label currently shows.
                tgd22.Text = _frmParent.noticeLabel.Text;
            }

            if (item.ContainsKey("yy"))
            {
                // Field order matches GetYy: speech text, window width, height, colour, font,
                // size, display seconds.
                str = item["yy"].Split('|');
                // Index 0 is the speech text, not a width, matching the order GetYy writes.
                lyy21.Text = str[0];
                lyy11.Text = str[1];
                lyy12.Text = str[2];
                lyy13.BackColor = Color.FromArgb(str[3].ToInt());
                lyy14.Text = str[4];
                lyy15.Text = str[5];
                lyy16.Text = str[6];
            }
            else
            {
                // Only the font is set here. Width 600, height 160, size 24, seconds 7 and the
                // Black swatch keep their designer values.
                lyy14.Text = "宋体";
            }


            // When the parent has no content settings yet, an initial save runs so a full settings
            // string exists. It must stay last, after every control is filled. Otherwise blanks
            // would be saved.
            if (_frmParent.lrConfig == null || _frmParent.lrConfig.Length == 0)
            {
                // Besides storing the row, this call writes the ini filter, so Bexit_Click can
                // close the dialog right after a first open.
                Bsave_Click(sender,e);
            }
        }
        /// <summary>
        /// Builds the settings text as lines of "key\tvalue". Values use '|' and '/' as separators,
        /// so field positions must match what FrmSet_Load reads back.
        /// </summary>
        private void Bsave_Click(object sender, EventArgs e)
        {
            string set = string.Empty;
            // Department and doctor are written even when the mode hides them, so they are kept
            // for the next load.
            var fz = tfz11.Text + "|" + tfz12.Text + "|" + tfz13.Text;
            // The filter is also written to the ini file, which is what Bexit_Click checks before
            // closing.
            DataPublic._znrw.IniWriteN("tempconfig.ini", "FzpdFlKsYs", fz, "");
            // FrmSet_Load restores the filter from the ini file, not from this fz line.
            set=set+ "fz\t" + fz;
            // Free text goes through cleartext so a typed '|' or '/' cannot shift the field
            // positions on reload.
            set = set + "\nbt\t" + cleartext(tbt11) + "|" + (tbt12.BackColor.ToArgb()) + "|" + tbt13.Text + "|" + tbt14.Text + "|" + tbt21.Text + "|" + tbt22.Text + "|" + tbt31.Text + "|" + (tbt32.BackColor.ToArgb()) + "|" + tbt33.Text + "|" + tbt34.Text + "|" + tbt35.Text;
            
            // Each '|' group holds '/' fields, e.g. a shown header row with a white colour and no
            // picture gives "显示/-1/". Only the two status texts pass through cleartext. The rest
            // come from lists, numbers and read-only picture paths.
            var lr = tlr01.Text + "/" + tlr02.Text + "/" + tlr03.Text + "/" + tlr04.Text + "/" + tlr05.Text + "/" + tlr06.Text + "|" + tlr11.Text + "/" + tlr12.Text + "|" + tlr21.Text + "/" + (tlr22.BackColor.ToArgb()) + "/" + tlr23.Text + "|" + tlr31.Text + "/" + tlr32.Text + "/" + (tlr33.BackColor.ToArgb()) + "/" + tlr34.Text + "|" + tlr41.Text + "/" + tlr42.Text + "/" + (tlr43.BackColor.ToArgb()) + "/" + tlr44.Text + "|" + tlr51.Text + "/" + tlr52.Text + "/" + (tlr53.BackColor.ToArgb()) + "/" + tlr54.Text + "|" + tlr61.Text + "/" + tlr62.Text + "/" + (tlr63.BackColor.ToArgb()) + "/" + tlr64.Text + "|" + tlr71.Text + "/" + tlr72.Text + "/" + (tlr73.BackColor.ToArgb()) + "/" + tlr74.Text + "|" + cleartext(tlr81) + "/" + cleartext(tlr82);
            set = set + "\nlr\t" + lr;

            // Picture paths are joined with ';' inside one field, so the section keeps three '|'
            // separators whatever the number of pictures.
            set = set + "\nhdp\t" + hdp11.Text + "|" + hdp12.Text + "|" + hdp13.Text + "|" + hdp14.Text;
            
            // Only the scrolling text tgd22 is typed freely, so only it is cleaned. The order
            // matches the "gd" parsing in FrmSet_Load.
            set = set + "\ngd\t" + tgd11.Text + "|" + tgd12.Text + "|" + (tgd13.BackColor.ToArgb()) + "|" + tgd14.Text + "|" + tgd15.Text + "|" + tgd21.Text+ "|" + cleartext(tgd22) + "|" + tgd23.Text;

            // Built by GetYy so the saved speech section and the preview in button21_Click share
            // one field order.
            set = set + "\nyy\t" + GetYy();

            // The column is set first, then the row is written to the database, then the parent
            // redraws from the new settings.
            _frmParent._drSet["MEMOVALUE1"] = set;
            _runsqlcommon.RunDataEdit(_frmParent._drSet);
            _frmParent.RefreshForm();
            SkqMess.Message("数据保存成功！", 1);
        }

        /// <summary>
        /// The position of each field is relied on by the "yy" parsing in Load and by the array
        /// passed to FrmJhSound.
        /// </summary>
        private string GetYy()
        {
            // With designer defaults this gives the speech text, then "|600|160|-16777216|", the
            // font, and "|24|7". Black converts to -16777216 through ToArgb.
            return lyy21.Text + "|" + lyy11.Text + "|" + lyy12.Text + "|" + lyy13.BackColor.ToArgb() + "|" + lyy14.Text + "|" + lyy15.Text + "|" + lyy16.Text;
        }

        /// <summary>
        /// Strips both separators and writes the result back, so the control shows exactly what is
        /// saved. For example "A|B/C" becomes "ABC".
        /// </summary>
        private string cleartext(Control tb)
        {
            // Both separators are removed, so, for example, "A/B|C" and "ABC" are saved the same
            // way.
            var file = tb.Text.Replace("|", "").Replace("/","");
            tb.Text = file;
            return file;
        }
        private void Bexit_Click(object sender, EventArgs e)
        {
            // Closing is refused until the filter has been saved at least once.
            var read = DataPublic._znrw.IniReadN("tempconfig.ini", "FzpdFlKsYs", "");
            var str = read.Split('|');
            // On a first run the empty entry splits into one part, below three, so the message
            // shows and the dialog stays open.
            if (str == null || str.Length < 3)
            {
                SkqMess.Message("请保存后继续!");
                return;
            }
            Close();
        }
        /// <summary>
        /// Shared by every colour swatch. The sender must be a Label, and the colour is held in its
        /// BackColor, which is what save reads.
        /// </summary>
        private void Color_Click(object sender, EventArgs e)
        {
            // Every Color_Click wiring in InitializeComponent is on a Label swatch. Wiring it to
            // another control type would throw at this cast.
            var lab = (Label)sender;
            var cd = new ColorDialog { ShowHelp = false, Color = lab.BackColor };
            // On Cancel the swatch keeps its colour. Nothing is stored until Bsave_Click reads the
            // swatch.
            if (cd.ShowDialog() == DialogResult.OK)
            {
                lab.BackColor = cd.Color;
            }
        }
        private void button3_Click(object sender, EventArgs e)
        {
            // tbt21 is read-only, so the title background path changes only here and in
            // myButtonRzz1_Click.
            SelePic(tbt21);
        }

        private void myButtonRzz1_Click(object sender, EventArgs e)
        {
            tbt21.Text = "";
        }
        /// <summary>
        /// Returns the chosen path, or "" when the dialog is cancelled. A null tb means only the
        /// return value is used.
        /// </summary>
        private string SelePic(TextBox tb)
        {
            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Title = @"选择图片";
                openFileDialog.InitialDirectory = "";
                // One filter entry covers bmp, jpg, jpeg, gif and png, so FilterIndex 1 selects
                // it.
                openFileDialog.Filter = @"图片文件|*.bmp;*.jpg;*.jpeg;*.gif;*.png";
                openFileDialog.FilterIndex = 1;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // button5_Click passes null because it appends the path itself instead of
                    // replacing a box's text.
                    if (tb != null)
                    {
                        tb.Text = openFileDialog.FileName;
                    }
                    return openFileDialog.FileName;
                }
            }
            // Reached on Cancel. Callers treat "" as no choice.
            return "";
        }
        private void button7_Click(object sender, EventArgs e)
        {
            SelePic(tgd23);
        }

        private void button6_Click(object sender, EventArgs e)
        {
            tgd23.Text = "";
        }

        /// <summary>
        /// Appends to the slideshow list with ';' between paths, e.g. "a.jpg" then "b.png" gives
        /// "a.jpg;b.png". A cancelled pick adds nothing.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // A cancel returns "", which the empty check skips, so nothing is added.
            var file = SelePic(null).Trim();
            if (!string.IsNullOrEmpty(file))
            {
                if (!string.IsNullOrEmpty(hdp14.Text))
                {
                    // A ';' goes only between paths, so the list never starts with one.
                    hdp14.Text += ";";
                }
                hdp14.Text += file;
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Clearing leaves hdp14 empty, which Bsave_Click saves as an empty fourth hdp field.
            hdp14.Text = "";
        }

        /// <summary>
        /// The waiting row's label follows the chosen waiting-list placement.
        /// </summary>
        private void tlr11_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tlr11.Text == "最后一列")
            {
                // Any placement other than "最后一列", here "换行显示", gives the other label.
                label31.Text = "候 诊 中";
            }
            else
            {
                label31.Text = "就诊状态";
            }
        }
        /// <summary>
        /// 科室更改触发
        /// </summary>
        private void TxtGh_ghkb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refills tfz13 with the doctors of the named department from the table kept at load.
            NyfClass.SetComYs(_dtKsys, tfz12.Text.Trim(), tfz13, "M");
        }

        /// <summary>
        /// Shows only the inputs the filter mode uses: none for all, department for department,
        /// department and doctor for doctor.
        /// </summary>
        private void myComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The texts match the three designer items of tfz11. Any other text changes nothing.
            if (tfz11.Text == "全部")
            {
                label28.Visible = false;
                tfz12.Visible = false;
                label23.Visible = false;
                tfz13.Visible = false;
            }
            else if (tfz11.Text == "调入本科室")
            {
                label28.Visible = true;
                tfz12.Visible = true;

                label23.Visible = false;
                tfz13.Visible = false;
            }
            else if (tfz11.Text == "调入本医生")
            {
                label28.Visible = true;
                tfz12.Visible = true;

                label23.Visible = true;
                tfz13.Visible = true;
            }
        }
        private void button20_Click(object sender, EventArgs e)
        {
            // Each browse and clear pair below targets one read-only picture box on the content
            // tab. button20/19 handle the content background tlr06 and button18/17 the header row
            // tlr23. Buttons 9/8, 10/1, 12/11, 14/13 and 16/15 handle tlr34, tlr44, tlr54, tlr64
            // and tlr74 in turn.
            SelePic(tlr06);
        }

        private void button19_Click(object sender, EventArgs e)
        {
            tlr06.Text = "";
        }

        private void button18_Click(object sender, EventArgs e)
        {
            SelePic(tlr23);
        }

        private void button17_Click(object sender, EventArgs e)
        {
            tlr23.Text = "";
        }

        private void button9_Click(object sender, EventArgs e)
        {
            SelePic(tlr34);
        }

        private void button8_Click(object sender, EventArgs e)
        {
            tlr34.Text = "";
        }

        private void button10_Click(object sender, EventArgs e)
        {
            SelePic(tlr44);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            tlr44.Text = "";
        }

        private void button12_Click(object sender, EventArgs e)
        {
            SelePic(tlr54);
        }

        private void button11_Click(object sender, EventArgs e)
        {
            tlr54.Text = "";
        }

        private void button14_Click(object sender, EventArgs e)
        {
            SelePic(tlr64);
        }

        private void button13_Click(object sender, EventArgs e)
        {
            tlr64.Text = "";
        }

        private void button16_Click(object sender, EventArgs e)
        {
            SelePic(tlr74);
        }

        private void button15_Click(object sender, EventArgs e)
        {
            tlr74.Text = "";
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Forms shown with ShowDialog are not disposed when closed, so Dispose is called here
            // once the dialog returns.
            var frm = new znproc.ZnSound.FrmZnSound();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void myButtonRzz2_Click(object sender, EventArgs e)
        {
            // Plays the current, unsaved speech text with its placeholders filled by GetYystr.
            NcfClass.ReadSound(GetYystr());
        }

        /// <summary>
        /// Opens a non-modal preview using the unsaved values currently in the speech tab.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            var mess = this.GetYystr();
            // The array has seven entries in GetYy order. The speech text is passed twice: filled,
            // as the message, and raw, as index 0.
            var frm = new FrmJhSound(mess, GetYy().Split('|'));
            frm.Show();
        }

        /// <summary>
        /// Fills the placeholders with fixed sample values, so the speech can be heard before any
        /// real patient is called.
        /// </summary>
        private string GetYystr()
        {
            // For example "[序号]" becomes "1", "[诊室]" becomes "2诊室" and "[年龄]" becomes "32岁". The
            // birth date placeholder becomes today's date.
            return lyy21.Text.Replace("[序号]", "1").Replace("[姓名]", "张三").Replace("[性别]", "男").Replace("[出生日期]", System.DateTime.Now.ToDateString()).Replace("[年龄]", "32岁").Replace("[诊室]", "2诊室").Replace("[科室]", "内科").Replace("[医师]", "李四");
        }

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the six tabs and the tool strip and wires the handlers the code relies on. tfz11
        /// drives filter visibility, tfz12 the doctor refill and tlr11 label31. Ten Label swatches
        /// go to Color_Click, and Bsave and Bexit to save and exit. The numeric ranges set here
        /// bound what can be saved, e.g. hdp12 from 1000 to 600000 and lyy16 from 3 to 60.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSet));
            this.tfz11 = new MyComboBox();
            this.label53 = new Label();
            this.label6 = new Label();
            this.tbt31 = new MyComboBox();
            this.label54 = new Label();
            this.label1 = new Label();
            this.tbt35 = new MyNumericUpDown();
            this.tbt22 = new MyNumericUpDown();
            this.tbt33 = new MyComboBox();
            this.tbt13 = new MyComboBox();
            this.tbt32 = new Label();
            this.myButtonRzz1 = new Button();
            this.tbt34 = new MyNumericUpDown();
            this.tbt21 = new MyTextBox();
            this.tbt12 = new Label();
            this.button3 = new Button();
            this.label56 = new Label();
            this.label69 = new Label();
            this.tbt11 = new MyTextBox();
            this.label55 = new Label();
            this.tbt14 = new MyNumericUpDown();
            this.label57 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label2 = new Label();
            this.label5 = new Label();
            this.button8 = new Button();
            this.tlr34 = new MyTextBox();
            this.button9 = new Button();
            this.label14 = new Label();
            this.label12 = new Label();
            this.tlr32 = new MyNumericUpDown();
            this.tlr31 = new MyComboBox();
            this.tlr12 = new MyNumericUpDown();
            this.label72 = new Label();
            this.label67 = new Label();
            this.tlr02 = new MyNumericUpDown();
            this.tlr04 = new MyComboBox();
            this.label70 = new Label();
            this.label66 = new Label();
            this.tlr05 = new MyNumericUpDown();
            this.tlr33 = new Label();
            this.label68 = new Label();
            this.label64 = new Label();
            this.hdp13 = new MyNumericUpDown();
            this.label11 = new Label();
            this.button4 = new Button();
            this.hdp14 = new MyTextBox();
            this.button5 = new Button();
            this.hdp11 = new MyComboBox();
            this.label9 = new Label();
            this.hdp12 = new MyNumericUpDown();
            this.label13 = new Label();
            this.button6 = new Button();
            this.tgd23 = new MyTextBox();
            this.button7 = new Button();
            this.label10 = new Label();
            this.tgd21 = new MyNumericUpDown();
            this.label8 = new Label();
            this.tgd11 = new MyComboBox();
            this.label7 = new Label();
            this.tgd12 = new MyNumericUpDown();
            this.tgd22 = new MyTextBox();
            this.tgd13 = new Label();
            this.tgd14 = new MyComboBox();
            this.tgd15 = new MyNumericUpDown();
            this.label63 = new Label();
            this.label62 = new Label();
            this.label59 = new Label();
            this.label74 = new Label();
            this.label61 = new Label();
            this.myButtonRzz2 = new Button();
            this.button2 = new Button();
            this.lyy21 = new MyComboBox();
            this.label73 = new Label();
            this.tabControl1 = new MyTabControl();
            this.tabPage1 = new TabPage();
            this.label58 = new Label();
            this.label52 = new Label();
            this.label51 = new Label();
            this.label50 = new Label();
            this.label38 = new Label();
            this.label33 = new Label();
            this.tfz13 = new MyComboBox();
            this.label23 = new Label();
            this.tfz12 = new MyComboBox();
            this.label28 = new Label();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.button19 = new Button();
            this.tlr06 = new MyTextBox();
            this.button20 = new Button();
            this.label43 = new Label();
            this.label42 = new Label();
            this.tlr01 = new MyNumericUpDown();
            this.label18 = new Label();
            this.tlr03 = new MyNumericUpDown();
            this.label41 = new Label();
            this.tlr82 = new MyComboBox();
            this.label39 = new Label();
            this.tlr81 = new MyComboBox();
            this.tlr11 = new MyComboBox();
            this.button17 = new Button();
            this.tlr23 = new MyTextBox();
            this.label35 = new Label();
            this.button18 = new Button();
            this.label37 = new Label();
            this.tlr22 = new Label();
            this.tlr21 = new MyComboBox();
            this.button15 = new Button();
            this.tlr74 = new MyTextBox();
            this.label30 = new Label();
            this.button16 = new Button();
            this.label32 = new Label();
            this.tlr73 = new Label();
            this.label34 = new Label();
            this.tlr72 = new MyNumericUpDown();
            this.tlr71 = new MyComboBox();
            this.button13 = new Button();
            this.tlr64 = new MyTextBox();
            this.label25 = new Label();
            this.button14 = new Button();
            this.label27 = new Label();
            this.tlr63 = new Label();
            this.label29 = new Label();
            this.tlr62 = new MyNumericUpDown();
            this.tlr61 = new MyComboBox();
            this.button11 = new Button();
            this.tlr54 = new MyTextBox();
            this.label20 = new Label();
            this.button12 = new Button();
            this.label22 = new Label();
            this.tlr53 = new Label();
            this.label24 = new Label();
            this.tlr52 = new MyNumericUpDown();
            this.tlr51 = new MyComboBox();
            this.button1 = new Button();
            this.tlr44 = new MyTextBox();
            this.label15 = new Label();
            this.button10 = new Button();
            this.label17 = new Label();
            this.tlr43 = new Label();
            this.label19 = new Label();
            this.tlr42 = new MyNumericUpDown();
            this.tlr41 = new MyComboBox();
            this.label40 = new Label();
            this.label36 = new Label();
            this.label31 = new Label();
            this.label26 = new Label();
            this.label21 = new Label();
            this.label16 = new Label();
            this.tabPage4 = new TabPage();
            this.tabPage5 = new TabPage();
            this.tabPage6 = new TabPage();
            this.label49 = new Label();
            this.lyy16 = new MyNumericUpDown();
            this.button21 = new Button();
            this.label45 = new Label();
            this.lyy13 = new Label();
            this.label44 = new Label();
            this.lyy11 = new MyNumericUpDown();
            this.label46 = new Label();
            this.lyy15 = new MyNumericUpDown();
            this.label47 = new Label();
            this.lyy14 = new MyComboBox();
            this.lyy12 = new MyNumericUpDown();
            this.label48 = new Label();
            this.toolStrip1 = new ToolStrip();
            this.Bsave = new ToolStripButton();
            this.Bexit = new ToolStripButton();
            this.tbt35.BeginInit();
            this.tbt22.BeginInit();
            this.tbt34.BeginInit();
            this.tbt14.BeginInit();
            this.tlr32.BeginInit();
            this.tlr12.BeginInit();
            this.tlr02.BeginInit();
            this.tlr05.BeginInit();
            this.hdp13.BeginInit();
            this.hdp12.BeginInit();
            this.tgd21.BeginInit();
            this.tgd12.BeginInit();
            this.tgd15.BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tlr01.BeginInit();
            this.tlr03.BeginInit();
            this.tlr72.BeginInit();
            this.tlr62.BeginInit();
            this.tlr52.BeginInit();
            this.tlr42.BeginInit();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.lyy16.BeginInit();
            this.lyy11.BeginInit();
            this.lyy15.BeginInit();
            this.lyy12.BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tfz11
            // 
            this.tfz11.DropDownHeight = 300;
            this.tfz11.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tfz11.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tfz11.FormattingEnabled = true;
            this.tfz11.IntegralHeight = false;
            this.tfz11.Items.AddRange(new object[] { "全部", "调入本科室", "调入本医生" });
            this.tfz11.Location = new Point(86, 15);
            this.tfz11.Name = "tfz11";
            this.tfz11.Size = new Size(145, 25);
            this.tfz11.TabIndex = 0;
            this.tfz11.SelectedIndexChanged += new EventHandler(this.myComboBox1_SelectedIndexChanged);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.BackColor = Color.Transparent;
            this.label53.ForeColor = Color.Black;
            this.label53.Location = new Point(25, 19);
            this.label53.Name = "label53";
            this.label53.Size = new Size(56, 17);
            this.label53.TabIndex = 11;
            this.label53.Text = "挂号调入";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(487, 54);
            this.label6.Name = "label6";
            this.label6.Size = new Size(32, 17);
            this.label6.TabIndex = 49;
            this.label6.Text = "高度";
            // 
            // tbt31
            // 
            this.tbt31.DropDownHeight = 300;
            this.tbt31.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tbt31.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tbt31.FormattingEnabled = true;
            this.tbt31.IntegralHeight = false;
            this.tbt31.Items.AddRange(new object[] { "显示", "不显示" });
            this.tbt31.Location = new Point(81, 85);
            this.tbt31.Name = "tbt31";
            this.tbt31.Size = new Size(174, 25);
            this.tbt31.TabIndex = 6;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = Color.Transparent;
            this.label54.ForeColor = Color.Black;
            this.label54.Location = new Point(21, 20);
            this.label54.Name = "label54";
            this.label54.Size = new Size(56, 17);
            this.label54.TabIndex = 12;
            this.label54.Text = "标题文字";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(21, 89);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 17);
            this.label1.TabIndex = 12;
            this.label1.Text = "日期时间";
            // 
            // tbt35
            // 
            this.tbt35.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tbt35.Location = new Point(322, 153);
            this.tbt35.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.tbt35.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.tbt35.Name = "tbt35";
            this.tbt35.Size = new Size(60, 23);
            this.tbt35.TabIndex = 7;
            this.tbt35.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.tbt35.Visible = false;
            // 
            // tbt22
            // 
            this.tbt22.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tbt22.Location = new Point(523, 51);
            this.tbt22.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.tbt22.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.tbt22.Name = "tbt22";
            this.tbt22.Size = new Size(60, 23);
            this.tbt22.TabIndex = 5;
            this.tbt22.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // tbt33
            // 
            this.tbt33.DropDownHeight = 300;
            this.tbt33.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tbt33.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tbt33.FormattingEnabled = true;
            this.tbt33.IntegralHeight = false;
            this.tbt33.Location = new Point(396, 85);
            this.tbt33.Name = "tbt33";
            this.tbt33.Size = new Size(87, 25);
            this.tbt33.TabIndex = 9;
            // 
            // tbt13
            // 
            this.tbt13.DropDownHeight = 300;
            this.tbt13.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tbt13.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tbt13.FormattingEnabled = true;
            this.tbt13.IntegralHeight = false;
            this.tbt13.Location = new Point(396, 16);
            this.tbt13.Name = "tbt13";
            this.tbt13.Size = new Size(87, 25);
            this.tbt13.TabIndex = 2;
            // 
            // tbt32
            // 
            this.tbt32.BackColor = Color.White;
            this.tbt32.BorderStyle = BorderStyle.FixedSingle;
            this.tbt32.Location = new Point(296, 86);
            this.tbt32.Name = "tbt32";
            this.tbt32.Size = new Size(60, 23);
            this.tbt32.TabIndex = 8;
            this.tbt32.Click += new EventHandler(this.Color_Click);
            // 
            // myButtonRzz1
            // 
            this.myButtonRzz1.AutoSize = true;
            this.myButtonRzz1.BackColor = Color.Transparent;
            this.myButtonRzz1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.myButtonRzz1.Location = new Point(440, 48);
            this.myButtonRzz1.Name = "myButtonRzz1";
            this.myButtonRzz1.Size = new Size(44, 29);
            this.myButtonRzz1.TabIndex = 13;
            this.myButtonRzz1.Text = "清除";
            this.myButtonRzz1.UseVisualStyleBackColor = true;
            this.myButtonRzz1.Click += new EventHandler(this.myButtonRzz1_Click);
            // 
            // tbt34
            // 
            this.tbt34.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tbt34.Location = new Point(523, 86);
            this.tbt34.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.tbt34.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.tbt34.Name = "tbt34";
            this.tbt34.Size = new Size(60, 23);
            this.tbt34.TabIndex = 10;
            this.tbt34.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // tbt21
            // 
            this.tbt21.BackColor = Color.White;
            this.tbt21.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tbt21.Location = new Point(81, 51);
            this.tbt21.Name = "tbt21";
            this.tbt21.ReadOnly = true;
            this.tbt21.Size = new Size(275, 23);
            this.tbt21.TabIndex = 4;
            // 
            // tbt12
            // 
            this.tbt12.BackColor = Color.White;
            this.tbt12.BorderStyle = BorderStyle.FixedSingle;
            this.tbt12.Location = new Point(296, 17);
            this.tbt12.Name = "tbt12";
            this.tbt12.Size = new Size(60, 23);
            this.tbt12.TabIndex = 1;
            this.tbt12.Click += new EventHandler(this.Color_Click);
            // 
            // button3
            // 
            this.button3.AutoSize = true;
            this.button3.BackColor = Color.Transparent;
            this.button3.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button3.Location = new Point(362, 48);
            this.button3.Name = "button3";
            this.button3.Size = new Size(73, 29);
            this.button3.TabIndex = 3;
            this.button3.Text = "浏览图片";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.BackColor = Color.Transparent;
            this.label56.ForeColor = Color.Black;
            this.label56.Location = new Point(487, 20);
            this.label56.Name = "label56";
            this.label56.Size = new Size(32, 17);
            this.label56.TabIndex = 44;
            this.label56.Text = "字号";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.ForeColor = Color.Black;
            this.label69.Location = new Point(21, 54);
            this.label69.Name = "label69";
            this.label69.Size = new Size(56, 17);
            this.label69.TabIndex = 12;
            this.label69.Text = "标题背景";
            // 
            // tbt11
            // 
            this.tbt11.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tbt11.Location = new Point(81, 17);
            this.tbt11.Name = "tbt11";
            this.tbt11.Size = new Size(174, 23);
            this.tbt11.TabIndex = 0;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = Color.Transparent;
            this.label55.ForeColor = Color.Black;
            this.label55.Location = new Point(361, 20);
            this.label55.Name = "label55";
            this.label55.Size = new Size(32, 17);
            this.label55.TabIndex = 14;
            this.label55.Text = "字体";
            // 
            // tbt14
            // 
            this.tbt14.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tbt14.Location = new Point(523, 17);
            this.tbt14.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.tbt14.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.tbt14.Name = "tbt14";
            this.tbt14.Size = new Size(60, 23);
            this.tbt14.TabIndex = 3;
            this.tbt14.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.ForeColor = Color.Black;
            this.label57.Location = new Point(260, 20);
            this.label57.Name = "label57";
            this.label57.Size = new Size(32, 17);
            this.label57.TabIndex = 45;
            this.label57.Text = "颜色";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(286, 156);
            this.label3.Name = "label3";
            this.label3.Size = new Size(32, 17);
            this.label3.TabIndex = 47;
            this.label3.Text = "宽度";
            this.label3.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(487, 89);
            this.label4.Name = "label4";
            this.label4.Size = new Size(32, 17);
            this.label4.TabIndex = 44;
            this.label4.Text = "字号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(260, 89);
            this.label2.Name = "label2";
            this.label2.Size = new Size(32, 17);
            this.label2.TabIndex = 45;
            this.label2.Text = "颜色";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(361, 89);
            this.label5.Name = "label5";
            this.label5.Size = new Size(32, 17);
            this.label5.TabIndex = 14;
            this.label5.Text = "字体";
            // 
            // button8
            // 
            this.button8.AutoSize = true;
            this.button8.BackColor = Color.Transparent;
            this.button8.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button8.Location = new Point(552, 95);
            this.button8.Name = "button8";
            this.button8.Size = new Size(44, 29);
            this.button8.TabIndex = 58;
            this.button8.Text = "清除";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new EventHandler(this.button8_Click);
            // 
            // tlr34
            // 
            this.tlr34.BackColor = Color.White;
            this.tlr34.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr34.Location = new Point(333, 98);
            this.tlr34.Name = "tlr34";
            this.tlr34.ReadOnly = true;
            this.tlr34.Size = new Size(138, 23);
            this.tlr34.TabIndex = 56;
            // 
            // button9
            // 
            this.button9.AutoSize = true;
            this.button9.BackColor = Color.Transparent;
            this.button9.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button9.Location = new Point(475, 95);
            this.button9.Name = "button9";
            this.button9.Size = new Size(73, 29);
            this.button9.TabIndex = 55;
            this.button9.Text = "浏览图片";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new EventHandler(this.button9_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = Color.Black;
            this.label14.Location = new Point(300, 101);
            this.label14.Name = "label14";
            this.label14.Size = new Size(32, 17);
            this.label14.TabIndex = 57;
            this.label14.Text = "背景";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.ForeColor = Color.Black;
            this.label12.Location = new Point(135, 101);
            this.label12.Name = "label12";
            this.label12.Size = new Size(32, 17);
            this.label12.TabIndex = 54;
            this.label12.Text = "宽度";
            // 
            // tlr32
            // 
            this.tlr32.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr32.Location = new Point(168, 98);
            this.tlr32.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.tlr32.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.tlr32.Name = "tlr32";
            this.tlr32.Size = new Size(45, 23);
            this.tlr32.TabIndex = 53;
            this.tlr32.Value = new decimal(new int[] { 120, 0, 0, 0 });
            // 
            // tlr31
            // 
            this.tlr31.DropDownHeight = 300;
            this.tlr31.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tlr31.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr31.FormattingEnabled = true;
            this.tlr31.IntegralHeight = false;
            this.tlr31.Items.AddRange(new object[] { "显示", "不显示" });
            this.tlr31.Location = new Point(69, 97);
            this.tlr31.Name = "tlr31";
            this.tlr31.Size = new Size(62, 25);
            this.tlr31.TabIndex = 52;
            // 
            // tlr12
            // 
            this.tlr12.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr12.Location = new Point(220, 38);
            this.tlr12.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.tlr12.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.tlr12.Name = "tlr12";
            this.tlr12.Size = new Size(40, 23);
            this.tlr12.TabIndex = 4;
            this.tlr12.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.BackColor = Color.Transparent;
            this.label72.ForeColor = Color.Black;
            this.label72.Location = new Point(138, 41);
            this.label72.Name = "label72";
            this.label72.Size = new Size(80, 17);
            this.label72.TabIndex = 51;
            this.label72.Text = "医师候诊人数";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.BackColor = Color.Transparent;
            this.label67.ForeColor = Color.Black;
            this.label67.Location = new Point(295, 12);
            this.label67.Name = "label67";
            this.label67.Size = new Size(32, 17);
            this.label67.TabIndex = 14;
            this.label67.Text = "字体";
            // 
            // tlr02
            // 
            this.tlr02.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr02.Location = new Point(168, 9);
            this.tlr02.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.tlr02.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.tlr02.Name = "tlr02";
            this.tlr02.Size = new Size(45, 23);
            this.tlr02.TabIndex = 6;
            this.tlr02.Value = new decimal(new int[] { 40, 0, 0, 0 });
            // 
            // tlr04
            // 
            this.tlr04.DropDownHeight = 300;
            this.tlr04.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tlr04.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr04.FormattingEnabled = true;
            this.tlr04.IntegralHeight = false;
            this.tlr04.Location = new Point(333, 8);
            this.tlr04.Name = "tlr04";
            this.tlr04.Size = new Size(170, 25);
            this.tlr04.TabIndex = 2;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.BackColor = Color.Transparent;
            this.label70.ForeColor = Color.Black;
            this.label70.Location = new Point(130, 12);
            this.label70.Name = "label70";
            this.label70.Size = new Size(32, 17);
            this.label70.TabIndex = 5;
            this.label70.Text = "行高";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.BackColor = Color.Transparent;
            this.label66.ForeColor = Color.Black;
            this.label66.Location = new Point(511, 12);
            this.label66.Name = "label66";
            this.label66.Size = new Size(32, 17);
            this.label66.TabIndex = 44;
            this.label66.Text = "字号";
            // 
            // tlr05
            // 
            this.tlr05.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr05.Location = new Point(549, 9);
            this.tlr05.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.tlr05.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.tlr05.Name = "tlr05";
            this.tlr05.Size = new Size(45, 23);
            this.tlr05.TabIndex = 3;
            this.tlr05.Value = new decimal(new int[] { 16, 0, 0, 0 });
            // 
            // tlr33
            // 
            this.tlr33.BackColor = Color.Black;
            this.tlr33.BorderStyle = BorderStyle.FixedSingle;
            this.tlr33.Location = new Point(250, 98);
            this.tlr33.Name = "tlr33";
            this.tlr33.Size = new Size(46, 23);
            this.tlr33.TabIndex = 1;
            this.tlr33.Click += new EventHandler(this.Color_Click);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.BackColor = Color.Transparent;
            this.label68.ForeColor = Color.Black;
            this.label68.Location = new Point(12, 101);
            this.label68.Name = "label68";
            this.label68.Size = new Size(56, 17);
            this.label68.TabIndex = 12;
            this.label68.Text = "科室名称";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.ForeColor = Color.Black;
            this.label64.Location = new Point(217, 101);
            this.label64.Name = "label64";
            this.label64.Size = new Size(32, 17);
            this.label64.TabIndex = 45;
            this.label64.Text = "颜色";
            // 
            // hdp13
            // 
            this.hdp13.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.hdp13.Location = new Point(80, 84);
            this.hdp13.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.hdp13.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.hdp13.Name = "hdp13";
            this.hdp13.Size = new Size(74, 23);
            this.hdp13.TabIndex = 64;
            this.hdp13.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.ForeColor = Color.Black;
            this.label11.Location = new Point(20, 87);
            this.label11.Name = "label11";
            this.label11.Size = new Size(56, 17);
            this.label11.TabIndex = 65;
            this.label11.Text = "图片宽度";
            // 
            // button4
            // 
            this.button4.AutoSize = true;
            this.button4.BackColor = Color.Transparent;
            this.button4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button4.Location = new Point(507, 63);
            this.button4.Name = "button4";
            this.button4.Size = new Size(73, 29);
            this.button4.TabIndex = 63;
            this.button4.Text = "清除";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // hdp14
            // 
            this.hdp14.BackColor = Color.White;
            this.hdp14.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.hdp14.Location = new Point(163, 15);
            this.hdp14.Multiline = true;
            this.hdp14.Name = "hdp14";
            this.hdp14.ReadOnly = true;
            this.hdp14.ScrollBars = ScrollBars.Both;
            this.hdp14.Size = new Size(336, 92);
            this.hdp14.TabIndex = 62;
            // 
            // button5
            // 
            this.button5.AutoSize = true;
            this.button5.BackColor = Color.Transparent;
            this.button5.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button5.Location = new Point(507, 22);
            this.button5.Name = "button5";
            this.button5.Size = new Size(73, 29);
            this.button5.TabIndex = 61;
            this.button5.Text = "添加图片";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);
            // 
            // hdp11
            // 
            this.hdp11.DropDownHeight = 300;
            this.hdp11.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hdp11.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.hdp11.FormattingEnabled = true;
            this.hdp11.IntegralHeight = false;
            this.hdp11.Items.AddRange(new object[] { "显示", "不显示" });
            this.hdp11.Location = new Point(80, 15);
            this.hdp11.Name = "hdp11";
            this.hdp11.Size = new Size(74, 25);
            this.hdp11.TabIndex = 51;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.ForeColor = Color.Black;
            this.label9.Location = new Point(20, 19);
            this.label9.Name = "label9";
            this.label9.Size = new Size(56, 17);
            this.label9.TabIndex = 60;
            this.label9.Text = "是否显示";
            // 
            // hdp12
            // 
            this.hdp12.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.hdp12.Location = new Point(80, 51);
            this.hdp12.Maximum = new decimal(new int[] { 600000, 0, 0, 0 });
            this.hdp12.Minimum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.hdp12.Name = "hdp12";
            this.hdp12.Size = new Size(74, 23);
            this.hdp12.TabIndex = 52;
            this.hdp12.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.ForeColor = Color.Black;
            this.label13.Location = new Point(20, 54);
            this.label13.Name = "label13";
            this.label13.Size = new Size(56, 17);
            this.label13.TabIndex = 59;
            this.label13.Text = "切换速度";
            // 
            // button6
            // 
            this.button6.AutoSize = true;
            this.button6.BackColor = Color.Transparent;
            this.button6.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button6.Location = new Point(535, 82);
            this.button6.Name = "button6";
            this.button6.Size = new Size(44, 29);
            this.button6.TabIndex = 56;
            this.button6.Text = "清除";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new EventHandler(this.button6_Click);
            // 
            // tgd23
            // 
            this.tgd23.BackColor = Color.White;
            this.tgd23.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tgd23.Location = new Point(78, 85);
            this.tgd23.Name = "tgd23";
            this.tgd23.ReadOnly = true;
            this.tgd23.Size = new Size(372, 23);
            this.tgd23.TabIndex = 54;
            // 
            // button7
            // 
            this.button7.AutoSize = true;
            this.button7.BackColor = Color.Transparent;
            this.button7.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button7.Location = new Point(457, 82);
            this.button7.Name = "button7";
            this.button7.Size = new Size(73, 29);
            this.button7.TabIndex = 53;
            this.button7.Text = "浏览图片";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new EventHandler(this.button7_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = Color.Black;
            this.label10.Location = new Point(18, 88);
            this.label10.Name = "label10";
            this.label10.Size = new Size(56, 17);
            this.label10.TabIndex = 55;
            this.label10.Text = "背景图片";
            // 
            // tgd21
            // 
            this.tgd21.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tgd21.Location = new Point(78, 52);
            this.tgd21.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.tgd21.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.tgd21.Name = "tgd21";
            this.tgd21.Size = new Size(74, 23);
            this.tgd21.TabIndex = 5;
            this.tgd21.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(18, 55);
            this.label8.Name = "label8";
            this.label8.Size = new Size(56, 17);
            this.label8.TabIndex = 52;
            this.label8.Text = "滚动高度";
            // 
            // tgd11
            // 
            this.tgd11.DropDownHeight = 300;
            this.tgd11.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tgd11.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tgd11.FormattingEnabled = true;
            this.tgd11.IntegralHeight = false;
            this.tgd11.Items.AddRange(new object[] { "显示", "不显示" });
            this.tgd11.Location = new Point(78, 18);
            this.tgd11.Name = "tgd11";
            this.tgd11.Size = new Size(74, 25);
            this.tgd11.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(18, 22);
            this.label7.Name = "label7";
            this.label7.Size = new Size(56, 17);
            this.label7.TabIndex = 50;
            this.label7.Text = "滚动文字";
            // 
            // tgd12
            // 
            this.tgd12.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tgd12.Location = new Point(192, 19);
            this.tgd12.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.tgd12.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.tgd12.Name = "tgd12";
            this.tgd12.Size = new Size(60, 23);
            this.tgd12.TabIndex = 1;
            this.tgd12.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // tgd22
            // 
            this.tgd22.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tgd22.Location = new Point(192, 52);
            this.tgd22.Name = "tgd22";
            this.tgd22.Size = new Size(388, 23);
            this.tgd22.TabIndex = 6;
            // 
            // tgd13
            // 
            this.tgd13.BackColor = Color.White;
            this.tgd13.BorderStyle = BorderStyle.FixedSingle;
            this.tgd13.Location = new Point(293, 19);
            this.tgd13.Name = "tgd13";
            this.tgd13.Size = new Size(60, 23);
            this.tgd13.TabIndex = 2;
            this.tgd13.Click += new EventHandler(this.Color_Click);
            // 
            // tgd14
            // 
            this.tgd14.DropDownHeight = 300;
            this.tgd14.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tgd14.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tgd14.FormattingEnabled = true;
            this.tgd14.IntegralHeight = false;
            this.tgd14.Location = new Point(393, 18);
            this.tgd14.Name = "tgd14";
            this.tgd14.Size = new Size(87, 25);
            this.tgd14.TabIndex = 3;
            // 
            // tgd15
            // 
            this.tgd15.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tgd15.Location = new Point(520, 19);
            this.tgd15.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.tgd15.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.tgd15.Name = "tgd15";
            this.tgd15.Size = new Size(60, 23);
            this.tgd15.TabIndex = 4;
            this.tgd15.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.BackColor = Color.Transparent;
            this.label63.ForeColor = Color.Black;
            this.label63.Location = new Point(156, 55);
            this.label63.Name = "label63";
            this.label63.Size = new Size(32, 17);
            this.label63.TabIndex = 12;
            this.label63.Text = "文本";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.BackColor = Color.Transparent;
            this.label62.ForeColor = Color.Black;
            this.label62.Location = new Point(358, 22);
            this.label62.Name = "label62";
            this.label62.Size = new Size(32, 17);
            this.label62.TabIndex = 14;
            this.label62.Text = "字体";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ForeColor = Color.Black;
            this.label59.Location = new Point(257, 22);
            this.label59.Name = "label59";
            this.label59.Size = new Size(32, 17);
            this.label59.TabIndex = 45;
            this.label59.Text = "颜色";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.BackColor = Color.Transparent;
            this.label74.ForeColor = Color.Black;
            this.label74.Location = new Point(156, 22);
            this.label74.Name = "label74";
            this.label74.Size = new Size(32, 17);
            this.label74.TabIndex = 48;
            this.label74.Text = "速度";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.BackColor = Color.Transparent;
            this.label61.ForeColor = Color.Black;
            this.label61.Location = new Point(484, 22);
            this.label61.Name = "label61";
            this.label61.Size = new Size(32, 17);
            this.label61.TabIndex = 44;
            this.label61.Text = "字号";
            // 
            // myButtonRzz2
            // 
            this.myButtonRzz2.AutoSize = true;
            this.myButtonRzz2.BackColor = Color.Transparent;
            this.myButtonRzz2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.myButtonRzz2.Location = new Point(473, 147);
            this.myButtonRzz2.Name = "myButtonRzz2";
            this.myButtonRzz2.Size = new Size(75, 29);
            this.myButtonRzz2.TabIndex = 107;
            this.myButtonRzz2.Text = "试听语音";
            this.myButtonRzz2.UseVisualStyleBackColor = true;
            this.myButtonRzz2.Click += new EventHandler(this.myButtonRzz2_Click);
            // 
            // button2
            // 
            this.button2.AutoSize = true;
            this.button2.BackColor = Color.Transparent;
            this.button2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button2.Location = new Point(389, 147);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 29);
            this.button2.TabIndex = 106;
            this.button2.Text = "语音设置";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // lyy21
            // 
            this.lyy21.DropDownHeight = 300;
            this.lyy21.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lyy21.FormattingEnabled = true;
            this.lyy21.IntegralHeight = false;
            this.lyy21.Items.AddRange(new object[] { "[序号]", "[姓名]", "[性别]", "[出生日期]", "[年龄]", "[科室]", "[诊室]", "[医师]", "[签到序号]" });
            this.lyy21.Location = new Point(87, 112);
            this.lyy21.Name = "lyy21";
            this.lyy21.Size = new Size(476, 25);
            this.lyy21.TabIndex = 0;
            this.lyy21.Text = "请[序号]号[姓名]到[科室][诊室]就诊";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.BackColor = Color.Transparent;
            this.label73.ForeColor = Color.Black;
            this.label73.Location = new Point(23, 116);
            this.label73.Name = "label73";
            this.label73.Size = new Size(56, 17);
            this.label73.TabIndex = 12;
            this.label73.Text = "语音文字";
            // 
            // tabControl1
            // 
            this.tabControl1.ArrowColor = Color.FromArgb(0, 79, 125);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.ItemSize = new Size(100, 25);
            this.tabControl1.Location = new Point(0, 31);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(616, 316);
            this.tabControl1.SizeMode = TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 68;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = Color.FromArgb(234, 241, 250);
            this.tabPage1.Controls.Add(this.label58);
            this.tabPage1.Controls.Add(this.label52);
            this.tabPage1.Controls.Add(this.label51);
            this.tabPage1.Controls.Add(this.label50);
            this.tabPage1.Controls.Add(this.label38);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.tfz13);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.tfz12);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.label53);
            this.tabPage1.Controls.Add(this.tfz11);
            this.tabPage1.Location = new Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(608, 283);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "分诊设置";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.BackColor = Color.Transparent;
            this.label58.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label58.ForeColor = Color.Red;
            this.label58.Location = new Point(23, 194);
            this.label58.Name = "label58";
            this.label58.Size = new Size(361, 21);
            this.label58.TabIndex = 32;
            this.label58.Text = "分诊排队叫号系统快捷键：ESC：退出\u3000F1：设置";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = Color.Transparent;
            this.label52.ForeColor = Color.Black;
            this.label52.Location = new Point(25, 140);
            this.label52.Name = "label52";
            this.label52.Size = new Size(471, 17);
            this.label52.TabIndex = 31;
            this.label52.Text = "3、“中西医处方”→“调挂号单”点击“调挂号单”，当前患者显示为“正在就诊”。";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = Color.Transparent;
            this.label51.ForeColor = Color.Black;
            this.label51.Location = new Point(25, 117);
            this.label51.Name = "label51";
            this.label51.Size = new Size(361, 17);
            this.label51.TabIndex = 30;
            this.label51.Text = "2、“中西医处方”→“调挂号单”点击\"语音提示\"，则语音叫号。";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = Color.Transparent;
            this.label50.ForeColor = Color.Black;
            this.label50.Location = new Point(25, 163);
            this.label50.Name = "label50";
            this.label50.Size = new Size(267, 17);
            this.label50.TabIndex = 29;
            this.label50.Text = "4、“中西医处方”保存后，当前患者就诊完成。";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = Color.Transparent;
            this.label38.ForeColor = Color.Black;
            this.label38.Location = new Point(25, 94);
            this.label38.Name = "label38";
            this.label38.Size = new Size(173, 17);
            this.label38.TabIndex = 28;
            this.label38.Text = "1、每隔10秒钟刷新挂号数据。";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = Color.Transparent;
            this.label33.ForeColor = Color.Black;
            this.label33.Location = new Point(25, 71);
            this.label33.Name = "label33";
            this.label33.Size = new Size(44, 17);
            this.label33.TabIndex = 27;
            this.label33.Text = "说明：";
            // 
            // tfz13
            // 
            this.tfz13.DropDownHeight = 300;
            this.tfz13.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tfz13.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tfz13.FormattingEnabled = true;
            this.tfz13.IntegralHeight = false;
            this.tfz13.Location = new Point(461, 15);
            this.tfz13.Name = "tfz13";
            this.tfz13.Size = new Size(110, 25);
            this.tfz13.TabIndex = 24;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = Color.Transparent;
            this.label23.Location = new Point(400, 19);
            this.label23.Name = "label23";
            this.label23.Size = new Size(56, 17);
            this.label23.TabIndex = 25;
            this.label23.Text = "挂号医生";
            // 
            // tfz12
            // 
            this.tfz12.DropDownHeight = 300;
            this.tfz12.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tfz12.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tfz12.FormattingEnabled = true;
            this.tfz12.IntegralHeight = false;
            this.tfz12.Location = new Point(297, 15);
            this.tfz12.Name = "tfz12";
            this.tfz12.Size = new Size(98, 25);
            this.tfz12.TabIndex = 23;
            this.tfz12.SelectedIndexChanged += new EventHandler(this.TxtGh_ghkb_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = Color.Transparent;
            this.label28.Location = new Point(236, 19);
            this.label28.Name = "label28";
            this.label28.Size = new Size(56, 17);
            this.label28.TabIndex = 26;
            this.label28.Text = "挂号科室";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = Color.FromArgb(234, 241, 250);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label54);
            this.tabPage2.Controls.Add(this.tbt31);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.tbt35);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.tbt22);
            this.tabPage2.Controls.Add(this.label57);
            this.tabPage2.Controls.Add(this.tbt33);
            this.tabPage2.Controls.Add(this.tbt14);
            this.tabPage2.Controls.Add(this.tbt13);
            this.tabPage2.Controls.Add(this.label55);
            this.tabPage2.Controls.Add(this.tbt32);
            this.tabPage2.Controls.Add(this.tbt11);
            this.tabPage2.Controls.Add(this.myButtonRzz1);
            this.tabPage2.Controls.Add(this.label69);
            this.tabPage2.Controls.Add(this.tbt34);
            this.tabPage2.Controls.Add(this.label56);
            this.tabPage2.Controls.Add(this.tbt21);
            this.tabPage2.Controls.Add(this.button3);
            this.tabPage2.Controls.Add(this.tbt12);
            this.tabPage2.Location = new Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(608, 283);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "标题设置";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = Color.FromArgb(234, 241, 250);
            this.tabPage3.Controls.Add(this.button19);
            this.tabPage3.Controls.Add(this.tlr06);
            this.tabPage3.Controls.Add(this.button20);
            this.tabPage3.Controls.Add(this.label43);
            this.tabPage3.Controls.Add(this.label42);
            this.tabPage3.Controls.Add(this.tlr01);
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Controls.Add(this.tlr03);
            this.tabPage3.Controls.Add(this.label41);
            this.tabPage3.Controls.Add(this.tlr82);
            this.tabPage3.Controls.Add(this.label39);
            this.tabPage3.Controls.Add(this.tlr81);
            this.tabPage3.Controls.Add(this.tlr11);
            this.tabPage3.Controls.Add(this.button17);
            this.tabPage3.Controls.Add(this.tlr23);
            this.tabPage3.Controls.Add(this.label35);
            this.tabPage3.Controls.Add(this.button18);
            this.tabPage3.Controls.Add(this.label37);
            this.tabPage3.Controls.Add(this.tlr22);
            this.tabPage3.Controls.Add(this.tlr21);
            this.tabPage3.Controls.Add(this.button15);
            this.tabPage3.Controls.Add(this.tlr74);
            this.tabPage3.Controls.Add(this.label30);
            this.tabPage3.Controls.Add(this.button16);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.tlr73);
            this.tabPage3.Controls.Add(this.label34);
            this.tabPage3.Controls.Add(this.tlr72);
            this.tabPage3.Controls.Add(this.tlr71);
            this.tabPage3.Controls.Add(this.button13);
            this.tabPage3.Controls.Add(this.tlr64);
            this.tabPage3.Controls.Add(this.label25);
            this.tabPage3.Controls.Add(this.button14);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.tlr63);
            this.tabPage3.Controls.Add(this.label29);
            this.tabPage3.Controls.Add(this.tlr62);
            this.tabPage3.Controls.Add(this.tlr61);
            this.tabPage3.Controls.Add(this.button11);
            this.tabPage3.Controls.Add(this.tlr54);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.button12);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.tlr53);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.tlr52);
            this.tabPage3.Controls.Add(this.tlr51);
            this.tabPage3.Controls.Add(this.button1);
            this.tabPage3.Controls.Add(this.tlr44);
            this.tabPage3.Controls.Add(this.label15);
            this.tabPage3.Controls.Add(this.button10);
            this.tabPage3.Controls.Add(this.label17);
            this.tabPage3.Controls.Add(this.tlr43);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.tlr42);
            this.tabPage3.Controls.Add(this.tlr41);
            this.tabPage3.Controls.Add(this.button8);
            this.tabPage3.Controls.Add(this.label70);
            this.tabPage3.Controls.Add(this.tlr34);
            this.tabPage3.Controls.Add(this.label64);
            this.tabPage3.Controls.Add(this.button9);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Controls.Add(this.tlr33);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.tlr05);
            this.tabPage3.Controls.Add(this.tlr32);
            this.tabPage3.Controls.Add(this.label66);
            this.tabPage3.Controls.Add(this.tlr31);
            this.tabPage3.Controls.Add(this.tlr04);
            this.tabPage3.Controls.Add(this.tlr12);
            this.tabPage3.Controls.Add(this.tlr02);
            this.tabPage3.Controls.Add(this.label72);
            this.tabPage3.Controls.Add(this.label67);
            this.tabPage3.Controls.Add(this.label40);
            this.tabPage3.Controls.Add(this.label36);
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.label16);
            this.tabPage3.Controls.Add(this.label68);
            this.tabPage3.Location = new Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(608, 283);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "内容设置";
            // 
            // button19
            // 
            this.button19.AutoSize = true;
            this.button19.BackColor = Color.Transparent;
            this.button19.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button19.Location = new Point(552, 35);
            this.button19.Name = "button19";
            this.button19.Size = new Size(44, 29);
            this.button19.TabIndex = 122;
            this.button19.Text = "清除";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new EventHandler(this.button19_Click);
            // 
            // tlr06
            // 
            this.tlr06.BackColor = Color.White;
            this.tlr06.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr06.Location = new Point(333, 38);
            this.tlr06.Name = "tlr06";
            this.tlr06.ReadOnly = true;
            this.tlr06.Size = new Size(138, 23);
            this.tlr06.TabIndex = 120;
            // 
            // button20
            // 
            this.button20.AutoSize = true;
            this.button20.BackColor = Color.Transparent;
            this.button20.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button20.Location = new Point(475, 35);
            this.button20.Name = "button20";
            this.button20.Size = new Size(73, 29);
            this.button20.TabIndex = 119;
            this.button20.Text = "浏览图片";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new EventHandler(this.button20_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = Color.Black;
            this.label43.Location = new Point(276, 41);
            this.label43.Name = "label43";
            this.label43.Size = new Size(56, 17);
            this.label43.TabIndex = 121;
            this.label43.Text = "内容背景";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = Color.Transparent;
            this.label42.ForeColor = Color.Black;
            this.label42.Location = new Point(12, 12);
            this.label42.Name = "label42";
            this.label42.Size = new Size(56, 17);
            this.label42.TabIndex = 117;
            this.label42.Text = "内容行数";
            // 
            // tlr01
            // 
            this.tlr01.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr01.Location = new Point(69, 9);
            this.tlr01.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.tlr01.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.tlr01.Name = "tlr01";
            this.tlr01.Size = new Size(62, 23);
            this.tlr01.TabIndex = 118;
            this.tlr01.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = Color.Transparent;
            this.label18.ForeColor = Color.Black;
            this.label18.Location = new Point(219, 12);
            this.label18.Name = "label18";
            this.label18.Size = new Size(32, 17);
            this.label18.TabIndex = 115;
            this.label18.Text = "行距";
            // 
            // tlr03
            // 
            this.tlr03.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr03.Location = new Point(256, 9);
            this.tlr03.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.tlr03.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.tlr03.Name = "tlr03";
            this.tlr03.Size = new Size(37, 23);
            this.tlr03.TabIndex = 116;
            this.tlr03.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = Color.Transparent;
            this.label41.ForeColor = Color.Black;
            this.label41.Location = new Point(309, 251);
            this.label41.Name = "label41";
            this.label41.Size = new Size(68, 17);
            this.label41.TabIndex = 114;
            this.label41.Text = "候诊中文本";
            // 
            // tlr82
            // 
            this.tlr82.DropDownHeight = 300;
            this.tlr82.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr82.FormattingEnabled = true;
            this.tlr82.IntegralHeight = false;
            this.tlr82.Items.AddRange(new object[] { "[序号]", "[姓名]", "[性别]", "[出生日期]", "[年龄]", "[科室]", "[诊室]", "[医师]", "[签到序号]" });
            this.tlr82.Location = new Point(383, 247);
            this.tlr82.Name = "tlr82";
            this.tlr82.Size = new Size(213, 25);
            this.tlr82.TabIndex = 113;
            this.tlr82.Text = "[姓名]([序号])";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = Color.Transparent;
            this.label39.ForeColor = Color.Black;
            this.label39.Location = new Point(9, 251);
            this.label39.Name = "label39";
            this.label39.Size = new Size(68, 17);
            this.label39.TabIndex = 112;
            this.label39.Text = "就诊中文本";
            // 
            // tlr81
            // 
            this.tlr81.DropDownHeight = 300;
            this.tlr81.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr81.FormattingEnabled = true;
            this.tlr81.IntegralHeight = false;
            this.tlr81.Items.AddRange(new object[] { "[序号]", "[姓名]", "[性别]", "[出生日期]", "[年龄]", "[科室]", "[诊室]", "[医师]", "[签到序号]" });
            this.tlr81.Location = new Point(83, 247);
            this.tlr81.Name = "tlr81";
            this.tlr81.Size = new Size(213, 25);
            this.tlr81.TabIndex = 111;
            this.tlr81.Text = "[姓名]([序号])";
            // 
            // tlr11
            // 
            this.tlr11.DropDownHeight = 300;
            this.tlr11.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tlr11.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr11.FormattingEnabled = true;
            this.tlr11.IntegralHeight = false;
            this.tlr11.Items.AddRange(new object[] { "最后一列", "换行显示" });
            this.tlr11.Location = new Point(69, 37);
            this.tlr11.Name = "tlr11";
            this.tlr11.Size = new Size(62, 25);
            this.tlr11.TabIndex = 109;
            this.tlr11.SelectedIndexChanged += new EventHandler(this.tlr11_SelectedIndexChanged);
            // 
            // button17
            // 
            this.button17.AutoSize = true;
            this.button17.BackColor = Color.Transparent;
            this.button17.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button17.Location = new Point(552, 65);
            this.button17.Name = "button17";
            this.button17.Size = new Size(44, 29);
            this.button17.TabIndex = 108;
            this.button17.Text = "清除";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new EventHandler(this.button17_Click);
            // 
            // tlr23
            // 
            this.tlr23.BackColor = Color.White;
            this.tlr23.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr23.Location = new Point(333, 68);
            this.tlr23.Name = "tlr23";
            this.tlr23.ReadOnly = true;
            this.tlr23.Size = new Size(138, 23);
            this.tlr23.TabIndex = 106;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = Color.Black;
            this.label35.Location = new Point(217, 71);
            this.label35.Name = "label35";
            this.label35.Size = new Size(32, 17);
            this.label35.TabIndex = 101;
            this.label35.Text = "颜色";
            // 
            // button18
            // 
            this.button18.AutoSize = true;
            this.button18.BackColor = Color.Transparent;
            this.button18.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button18.Location = new Point(475, 65);
            this.button18.Name = "button18";
            this.button18.Size = new Size(73, 29);
            this.button18.TabIndex = 105;
            this.button18.Text = "浏览图片";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new EventHandler(this.button18_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = Color.Black;
            this.label37.Location = new Point(300, 71);
            this.label37.Name = "label37";
            this.label37.Size = new Size(32, 17);
            this.label37.TabIndex = 107;
            this.label37.Text = "背景";
            // 
            // tlr22
            // 
            this.tlr22.BackColor = Color.Black;
            this.tlr22.BorderStyle = BorderStyle.FixedSingle;
            this.tlr22.Location = new Point(250, 68);
            this.tlr22.Name = "tlr22";
            this.tlr22.Size = new Size(46, 23);
            this.tlr22.TabIndex = 99;
            this.tlr22.Click += new EventHandler(this.Color_Click);
            // 
            // tlr21
            // 
            this.tlr21.DropDownHeight = 300;
            this.tlr21.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tlr21.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr21.FormattingEnabled = true;
            this.tlr21.IntegralHeight = false;
            this.tlr21.Items.AddRange(new object[] { "显示", "不显示" });
            this.tlr21.Location = new Point(69, 67);
            this.tlr21.Name = "tlr21";
            this.tlr21.Size = new Size(62, 25);
            this.tlr21.TabIndex = 102;
            // 
            // button15
            // 
            this.button15.AutoSize = true;
            this.button15.BackColor = Color.Transparent;
            this.button15.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button15.Location = new Point(552, 215);
            this.button15.Name = "button15";
            this.button15.Size = new Size(44, 29);
            this.button15.TabIndex = 98;
            this.button15.Text = "清除";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new EventHandler(this.button15_Click);
            // 
            // tlr74
            // 
            this.tlr74.BackColor = Color.White;
            this.tlr74.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr74.Location = new Point(333, 218);
            this.tlr74.Name = "tlr74";
            this.tlr74.ReadOnly = true;
            this.tlr74.Size = new Size(138, 23);
            this.tlr74.TabIndex = 96;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = Color.Black;
            this.label30.Location = new Point(217, 221);
            this.label30.Name = "label30";
            this.label30.Size = new Size(32, 17);
            this.label30.TabIndex = 91;
            this.label30.Text = "颜色";
            // 
            // button16
            // 
            this.button16.AutoSize = true;
            this.button16.BackColor = Color.Transparent;
            this.button16.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button16.Location = new Point(475, 215);
            this.button16.Name = "button16";
            this.button16.Size = new Size(73, 29);
            this.button16.TabIndex = 95;
            this.button16.Text = "浏览图片";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new EventHandler(this.button16_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = Color.Black;
            this.label32.Location = new Point(300, 221);
            this.label32.Name = "label32";
            this.label32.Size = new Size(32, 17);
            this.label32.TabIndex = 97;
            this.label32.Text = "背景";
            // 
            // tlr73
            // 
            this.tlr73.BackColor = Color.Black;
            this.tlr73.BorderStyle = BorderStyle.FixedSingle;
            this.tlr73.Location = new Point(250, 218);
            this.tlr73.Name = "tlr73";
            this.tlr73.Size = new Size(46, 23);
            this.tlr73.TabIndex = 89;
            this.tlr73.Click += new EventHandler(this.Color_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = Color.Transparent;
            this.label34.ForeColor = Color.Black;
            this.label34.Location = new Point(135, 221);
            this.label34.Name = "label34";
            this.label34.Size = new Size(32, 17);
            this.label34.TabIndex = 94;
            this.label34.Text = "宽度";
            // 
            // tlr72
            // 
            this.tlr72.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr72.Location = new Point(168, 218);
            this.tlr72.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.tlr72.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.tlr72.Name = "tlr72";
            this.tlr72.Size = new Size(45, 23);
            this.tlr72.TabIndex = 93;
            this.tlr72.Value = new decimal(new int[] { 150, 0, 0, 0 });
            // 
            // tlr71
            // 
            this.tlr71.DropDownHeight = 300;
            this.tlr71.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tlr71.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr71.FormattingEnabled = true;
            this.tlr71.IntegralHeight = false;
            this.tlr71.Items.AddRange(new object[] { "显示" });
            this.tlr71.Location = new Point(69, 217);
            this.tlr71.Name = "tlr71";
            this.tlr71.Size = new Size(62, 25);
            this.tlr71.TabIndex = 92;
            // 
            // button13
            // 
            this.button13.AutoSize = true;
            this.button13.BackColor = Color.Transparent;
            this.button13.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button13.Location = new Point(552, 185);
            this.button13.Name = "button13";
            this.button13.Size = new Size(44, 29);
            this.button13.TabIndex = 88;
            this.button13.Text = "清除";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new EventHandler(this.button13_Click);
            // 
            // tlr64
            // 
            this.tlr64.BackColor = Color.White;
            this.tlr64.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr64.Location = new Point(333, 188);
            this.tlr64.Name = "tlr64";
            this.tlr64.ReadOnly = true;
            this.tlr64.Size = new Size(138, 23);
            this.tlr64.TabIndex = 86;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = Color.Black;
            this.label25.Location = new Point(217, 191);
            this.label25.Name = "label25";
            this.label25.Size = new Size(32, 17);
            this.label25.TabIndex = 81;
            this.label25.Text = "颜色";
            // 
            // button14
            // 
            this.button14.AutoSize = true;
            this.button14.BackColor = Color.Transparent;
            this.button14.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button14.Location = new Point(475, 185);
            this.button14.Name = "button14";
            this.button14.Size = new Size(73, 29);
            this.button14.TabIndex = 85;
            this.button14.Text = "浏览图片";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new EventHandler(this.button14_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = Color.Black;
            this.label27.Location = new Point(300, 191);
            this.label27.Name = "label27";
            this.label27.Size = new Size(32, 17);
            this.label27.TabIndex = 87;
            this.label27.Text = "背景";
            // 
            // tlr63
            // 
            this.tlr63.BackColor = Color.Black;
            this.tlr63.BorderStyle = BorderStyle.FixedSingle;
            this.tlr63.Location = new Point(250, 188);
            this.tlr63.Name = "tlr63";
            this.tlr63.Size = new Size(46, 23);
            this.tlr63.TabIndex = 79;
            this.tlr63.Click += new EventHandler(this.Color_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = Color.Transparent;
            this.label29.ForeColor = Color.Black;
            this.label29.Location = new Point(135, 191);
            this.label29.Name = "label29";
            this.label29.Size = new Size(32, 17);
            this.label29.TabIndex = 84;
            this.label29.Text = "宽度";
            // 
            // tlr62
            // 
            this.tlr62.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr62.Location = new Point(168, 188);
            this.tlr62.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.tlr62.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.tlr62.Name = "tlr62";
            this.tlr62.Size = new Size(45, 23);
            this.tlr62.TabIndex = 83;
            this.tlr62.Value = new decimal(new int[] { 150, 0, 0, 0 });
            // 
            // tlr61
            // 
            this.tlr61.DropDownHeight = 300;
            this.tlr61.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tlr61.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr61.FormattingEnabled = true;
            this.tlr61.IntegralHeight = false;
            this.tlr61.Items.AddRange(new object[] { "显示" });
            this.tlr61.Location = new Point(69, 187);
            this.tlr61.Name = "tlr61";
            this.tlr61.Size = new Size(62, 25);
            this.tlr61.TabIndex = 82;
            // 
            // button11
            // 
            this.button11.AutoSize = true;
            this.button11.BackColor = Color.Transparent;
            this.button11.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button11.Location = new Point(552, 155);
            this.button11.Name = "button11";
            this.button11.Size = new Size(44, 29);
            this.button11.TabIndex = 78;
            this.button11.Text = "清除";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new EventHandler(this.button11_Click);
            // 
            // tlr54
            // 
            this.tlr54.BackColor = Color.White;
            this.tlr54.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr54.Location = new Point(333, 158);
            this.tlr54.Name = "tlr54";
            this.tlr54.ReadOnly = true;
            this.tlr54.Size = new Size(138, 23);
            this.tlr54.TabIndex = 76;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = Color.Black;
            this.label20.Location = new Point(217, 161);
            this.label20.Name = "label20";
            this.label20.Size = new Size(32, 17);
            this.label20.TabIndex = 71;
            this.label20.Text = "颜色";
            // 
            // button12
            // 
            this.button12.AutoSize = true;
            this.button12.BackColor = Color.Transparent;
            this.button12.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button12.Location = new Point(475, 155);
            this.button12.Name = "button12";
            this.button12.Size = new Size(73, 29);
            this.button12.TabIndex = 75;
            this.button12.Text = "浏览图片";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new EventHandler(this.button12_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = Color.Black;
            this.label22.Location = new Point(300, 161);
            this.label22.Name = "label22";
            this.label22.Size = new Size(32, 17);
            this.label22.TabIndex = 77;
            this.label22.Text = "背景";
            // 
            // tlr53
            // 
            this.tlr53.BackColor = Color.Black;
            this.tlr53.BorderStyle = BorderStyle.FixedSingle;
            this.tlr53.Location = new Point(250, 158);
            this.tlr53.Name = "tlr53";
            this.tlr53.Size = new Size(46, 23);
            this.tlr53.TabIndex = 69;
            this.tlr53.Click += new EventHandler(this.Color_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = Color.Transparent;
            this.label24.ForeColor = Color.Black;
            this.label24.Location = new Point(135, 161);
            this.label24.Name = "label24";
            this.label24.Size = new Size(32, 17);
            this.label24.TabIndex = 74;
            this.label24.Text = "宽度";
            // 
            // tlr52
            // 
            this.tlr52.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr52.Location = new Point(168, 158);
            this.tlr52.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.tlr52.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.tlr52.Name = "tlr52";
            this.tlr52.Size = new Size(45, 23);
            this.tlr52.TabIndex = 73;
            this.tlr52.Value = new decimal(new int[] { 120, 0, 0, 0 });
            // 
            // tlr51
            // 
            this.tlr51.DropDownHeight = 300;
            this.tlr51.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tlr51.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr51.FormattingEnabled = true;
            this.tlr51.IntegralHeight = false;
            this.tlr51.Items.AddRange(new object[] { "显示", "不显示" });
            this.tlr51.Location = new Point(69, 157);
            this.tlr51.Name = "tlr51";
            this.tlr51.Size = new Size(62, 25);
            this.tlr51.TabIndex = 72;
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.BackColor = Color.Transparent;
            this.button1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button1.Location = new Point(552, 125);
            this.button1.Name = "button1";
            this.button1.Size = new Size(44, 29);
            this.button1.TabIndex = 68;
            this.button1.Text = "清除";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // tlr44
            // 
            this.tlr44.BackColor = Color.White;
            this.tlr44.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr44.Location = new Point(333, 128);
            this.tlr44.Name = "tlr44";
            this.tlr44.ReadOnly = true;
            this.tlr44.Size = new Size(138, 23);
            this.tlr44.TabIndex = 66;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = Color.Black;
            this.label15.Location = new Point(217, 131);
            this.label15.Name = "label15";
            this.label15.Size = new Size(32, 17);
            this.label15.TabIndex = 61;
            this.label15.Text = "颜色";
            // 
            // button10
            // 
            this.button10.AutoSize = true;
            this.button10.BackColor = Color.Transparent;
            this.button10.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button10.Location = new Point(475, 125);
            this.button10.Name = "button10";
            this.button10.Size = new Size(73, 29);
            this.button10.TabIndex = 65;
            this.button10.Text = "浏览图片";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new EventHandler(this.button10_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = Color.Black;
            this.label17.Location = new Point(300, 131);
            this.label17.Name = "label17";
            this.label17.Size = new Size(32, 17);
            this.label17.TabIndex = 67;
            this.label17.Text = "背景";
            // 
            // tlr43
            // 
            this.tlr43.BackColor = Color.Black;
            this.tlr43.BorderStyle = BorderStyle.FixedSingle;
            this.tlr43.Location = new Point(250, 128);
            this.tlr43.Name = "tlr43";
            this.tlr43.Size = new Size(46, 23);
            this.tlr43.TabIndex = 59;
            this.tlr43.Click += new EventHandler(this.Color_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = Color.Transparent;
            this.label19.ForeColor = Color.Black;
            this.label19.Location = new Point(135, 131);
            this.label19.Name = "label19";
            this.label19.Size = new Size(32, 17);
            this.label19.TabIndex = 64;
            this.label19.Text = "宽度";
            // 
            // tlr42
            // 
            this.tlr42.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr42.Location = new Point(168, 128);
            this.tlr42.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.tlr42.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.tlr42.Name = "tlr42";
            this.tlr42.Size = new Size(45, 23);
            this.tlr42.TabIndex = 63;
            this.tlr42.Value = new decimal(new int[] { 120, 0, 0, 0 });
            // 
            // tlr41
            // 
            this.tlr41.DropDownHeight = 300;
            this.tlr41.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tlr41.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tlr41.FormattingEnabled = true;
            this.tlr41.IntegralHeight = false;
            this.tlr41.Items.AddRange(new object[] { "显示", "不显示" });
            this.tlr41.Location = new Point(69, 127);
            this.tlr41.Name = "tlr41";
            this.tlr41.Size = new Size(62, 25);
            this.tlr41.TabIndex = 62;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = Color.Transparent;
            this.label40.ForeColor = Color.Black;
            this.label40.Location = new Point(12, 41);
            this.label40.Name = "label40";
            this.label40.Size = new Size(56, 17);
            this.label40.TabIndex = 110;
            this.label40.Text = "候诊位置";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = Color.Transparent;
            this.label36.ForeColor = Color.Black;
            this.label36.Location = new Point(16, 71);
            this.label36.Name = "label36";
            this.label36.Size = new Size(52, 17);
            this.label36.TabIndex = 100;
            this.label36.Text = "标 题 行";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = Color.Transparent;
            this.label31.ForeColor = Color.Black;
            this.label31.Location = new Point(16, 221);
            this.label31.Name = "label31";
            this.label31.Size = new Size(52, 17);
            this.label31.TabIndex = 90;
            this.label31.Text = "候 诊 中";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = Color.Transparent;
            this.label26.ForeColor = Color.Black;
            this.label26.Location = new Point(16, 191);
            this.label26.Name = "label26";
            this.label26.Size = new Size(52, 17);
            this.label26.TabIndex = 80;
            this.label26.Text = "就 诊 中";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = Color.Transparent;
            this.label21.ForeColor = Color.Black;
            this.label21.Location = new Point(12, 161);
            this.label21.Name = "label21";
            this.label21.Size = new Size(56, 17);
            this.label21.TabIndex = 70;
            this.label21.Text = "医\u3000\u3000师";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = Color.Transparent;
            this.label16.ForeColor = Color.Black;
            this.label16.Location = new Point(12, 131);
            this.label16.Name = "label16";
            this.label16.Size = new Size(56, 17);
            this.label16.TabIndex = 60;
            this.label16.Text = "诊\u3000\u3000室";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = Color.FromArgb(234, 241, 250);
            this.tabPage4.Controls.Add(this.hdp13);
            this.tabPage4.Controls.Add(this.label9);
            this.tabPage4.Controls.Add(this.label11);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.button4);
            this.tabPage4.Controls.Add(this.hdp12);
            this.tabPage4.Controls.Add(this.hdp14);
            this.tabPage4.Controls.Add(this.hdp11);
            this.tabPage4.Controls.Add(this.button5);
            this.tabPage4.Location = new Point(4, 29);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(608, 283);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "幻灯片设置";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = Color.FromArgb(234, 241, 250);
            this.tabPage5.Controls.Add(this.button6);
            this.tabPage5.Controls.Add(this.label7);
            this.tabPage5.Controls.Add(this.tgd23);
            this.tabPage5.Controls.Add(this.label61);
            this.tabPage5.Controls.Add(this.button7);
            this.tabPage5.Controls.Add(this.label74);
            this.tabPage5.Controls.Add(this.label10);
            this.tabPage5.Controls.Add(this.label59);
            this.tabPage5.Controls.Add(this.tgd21);
            this.tabPage5.Controls.Add(this.label62);
            this.tabPage5.Controls.Add(this.label8);
            this.tabPage5.Controls.Add(this.label63);
            this.tabPage5.Controls.Add(this.tgd11);
            this.tabPage5.Controls.Add(this.tgd15);
            this.tabPage5.Controls.Add(this.tgd14);
            this.tabPage5.Controls.Add(this.tgd12);
            this.tabPage5.Controls.Add(this.tgd13);
            this.tabPage5.Controls.Add(this.tgd22);
            this.tabPage5.Location = new Point(4, 29);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new Padding(3);
            this.tabPage5.Size = new Size(608, 283);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "滚动字幕设置";
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = Color.FromArgb(234, 241, 250);
            this.tabPage6.Controls.Add(this.label49);
            this.tabPage6.Controls.Add(this.lyy16);
            this.tabPage6.Controls.Add(this.button21);
            this.tabPage6.Controls.Add(this.label45);
            this.tabPage6.Controls.Add(this.lyy13);
            this.tabPage6.Controls.Add(this.label44);
            this.tabPage6.Controls.Add(this.lyy11);
            this.tabPage6.Controls.Add(this.label46);
            this.tabPage6.Controls.Add(this.lyy15);
            this.tabPage6.Controls.Add(this.label47);
            this.tabPage6.Controls.Add(this.lyy14);
            this.tabPage6.Controls.Add(this.lyy12);
            this.tabPage6.Controls.Add(this.label48);
            this.tabPage6.Controls.Add(this.myButtonRzz2);
            this.tabPage6.Controls.Add(this.label73);
            this.tabPage6.Controls.Add(this.button2);
            this.tabPage6.Controls.Add(this.lyy21);
            this.tabPage6.Location = new Point(4, 29);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new Padding(3);
            this.tabPage6.Size = new Size(608, 283);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "语音叫号";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = Color.Transparent;
            this.label49.ForeColor = Color.Black;
            this.label49.Location = new Point(23, 54);
            this.label49.Name = "label49";
            this.label49.Size = new Size(76, 17);
            this.label49.TabIndex = 132;
            this.label49.Text = "显示时间(秒)";
            // 
            // lyy16
            // 
            this.lyy16.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lyy16.Location = new Point(103, 52);
            this.lyy16.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.lyy16.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.lyy16.Name = "lyy16";
            this.lyy16.Size = new Size(62, 23);
            this.lyy16.TabIndex = 133;
            this.lyy16.Value = new decimal(new int[] { 7, 0, 0, 0 });
            // 
            // button21
            // 
            this.button21.AutoSize = true;
            this.button21.BackColor = Color.Transparent;
            this.button21.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button21.Location = new Point(458, 62);
            this.button21.Name = "button21";
            this.button21.Size = new Size(90, 29);
            this.button21.TabIndex = 131;
            this.button21.Text = "预览叫号窗口";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new EventHandler(this.button21_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = Color.Black;
            this.label45.Location = new Point(251, 26);
            this.label45.Name = "label45";
            this.label45.Size = new Size(32, 17);
            this.label45.TabIndex = 130;
            this.label45.Text = "颜色";
            // 
            // lyy13
            // 
            this.lyy13.BackColor = Color.Black;
            this.lyy13.BorderStyle = BorderStyle.FixedSingle;
            this.lyy13.Location = new Point(286, 23);
            this.lyy13.Name = "lyy13";
            this.lyy13.Size = new Size(46, 23);
            this.lyy13.TabIndex = 129;
            this.lyy13.Click += new EventHandler(this.Color_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = Color.Transparent;
            this.label44.ForeColor = Color.Black;
            this.label44.Location = new Point(23, 26);
            this.label44.Name = "label44";
            this.label44.Size = new Size(80, 17);
            this.label44.TabIndex = 127;
            this.label44.Text = "叫号窗口：宽";
            // 
            // lyy11
            // 
            this.lyy11.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lyy11.Location = new Point(103, 23);
            this.lyy11.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.lyy11.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.lyy11.Name = "lyy11";
            this.lyy11.Size = new Size(62, 23);
            this.lyy11.TabIndex = 128;
            this.lyy11.Value = new decimal(new int[] { 600, 0, 0, 0 });
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = Color.Transparent;
            this.label46.ForeColor = Color.Black;
            this.label46.Location = new Point(171, 26);
            this.label46.Name = "label46";
            this.label46.Size = new Size(20, 17);
            this.label46.TabIndex = 121;
            this.label46.Text = "高";
            // 
            // lyy15
            // 
            this.lyy15.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lyy15.Location = new Point(518, 23);
            this.lyy15.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.lyy15.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.lyy15.Name = "lyy15";
            this.lyy15.Size = new Size(45, 23);
            this.lyy15.TabIndex = 120;
            this.lyy15.Value = new decimal(new int[] { 24, 0, 0, 0 });
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = Color.Transparent;
            this.label47.ForeColor = Color.Black;
            this.label47.Location = new Point(480, 26);
            this.label47.Name = "label47";
            this.label47.Size = new Size(32, 17);
            this.label47.TabIndex = 124;
            this.label47.Text = "字号";
            // 
            // lyy14
            // 
            this.lyy14.DropDownHeight = 300;
            this.lyy14.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lyy14.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lyy14.FormattingEnabled = true;
            this.lyy14.IntegralHeight = false;
            this.lyy14.Location = new Point(380, 22);
            this.lyy14.Name = "lyy14";
            this.lyy14.Size = new Size(94, 25);
            this.lyy14.TabIndex = 119;
            // 
            // lyy12
            // 
            this.lyy12.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lyy12.Location = new Point(197, 23);
            this.lyy12.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.lyy12.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
            this.lyy12.Name = "lyy12";
            this.lyy12.Size = new Size(45, 23);
            this.lyy12.TabIndex = 122;
            this.lyy12.Value = new decimal(new int[] { 160, 0, 0, 0 });
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = Color.Transparent;
            this.label48.ForeColor = Color.Black;
            this.label48.Location = new Point(342, 26);
            this.label48.Name = "label48";
            this.label48.Size = new Size(32, 17);
            this.label48.TabIndex = 123;
            this.label48.Text = "字体";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::ZnFzpdjhXt.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.Bsave, this.Bexit });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(616, 31);
            this.toolStrip1.TabIndex = 66;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Bsave
            // 
            this.Bsave.Image = global::ZnFzpdjhXt.Properties.Resources.save1;
            this.Bsave.ImageTransparentColor = Color.Magenta;
            this.Bsave.Margin = new Padding(5);
            this.Bsave.Name = "Bsave";
            this.Bsave.Size = new Size(100, 21);
            this.Bsave.Text = "预览保存设置";
            this.Bsave.Click += new EventHandler(this.Bsave_Click);
            // 
            // Bexit
            // 
            this.Bexit.Image = global::ZnFzpdjhXt.Properties.Resources.exit;
            this.Bexit.ImageTransparentColor = Color.Magenta;
            this.Bexit.Margin = new Padding(5);
            this.Bexit.Name = "Bexit";
            this.Bexit.Size = new Size(76, 21);
            this.Bexit.Text = "返回系统";
            this.Bexit.Click += new EventHandler(this.Bexit_Click);
            // 
            // FrmSet
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(223, 237, 255);
            this.ClientSize = new Size(616, 347);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new Size(632, 386);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(632, 386);
            this.Name = "FrmSet";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "智能分诊排队叫号设置";
            this.Load += new EventHandler(this.FrmSet_Load);
            this.tbt35.EndInit();
            this.tbt22.EndInit();
            this.tbt34.EndInit();
            this.tbt14.EndInit();
            this.tlr32.EndInit();
            this.tlr12.EndInit();
            this.tlr02.EndInit();
            this.tlr05.EndInit();
            this.hdp13.EndInit();
            this.hdp12.EndInit();
            this.tgd21.EndInit();
            this.tgd12.EndInit();
            this.tgd15.EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tlr01.EndInit();
            this.tlr03.EndInit();
            this.tlr72.EndInit();
            this.tlr62.EndInit();
            this.tlr52.EndInit();
            this.tlr42.EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.lyy16.EndInit();
            this.lyy11.EndInit();
            this.lyy15.EndInit();
            this.lyy12.EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Controls prefixed tfz, tbt, tlr, hdp, tgd and lyy feed the fz, bt, lr, hdp, gd and yy
        /// sections that Bsave_Click writes and FrmSet_Load parses.
        /// </summary>
        private MyTextBox tbt21;
        private Button button3;
        private Label label69;
        /// <summary>
        /// Its three items decide which of tfz12 and tfz13 are visible.
        /// </summary>
        private MyComboBox tfz11;
        private Label label53;
        private Label label57;
        private Label tbt12;
        private MyTextBox tbt11;
        private MyNumericUpDown tbt14;
        private Label label55;
        private Label label56;
        private MyComboBox tbt13;
        private Label label54;
        private MyNumericUpDown tlr12;
        private Label label72;
        private Label label67;
        private MyNumericUpDown tlr02;
        private MyComboBox tlr04;
        private Label label70;
        private Label label66;
        private MyNumericUpDown tlr05;
        private Label tlr33;
        private Label label68;
        private Label label64;
        private MyNumericUpDown tgd12;
        private Label label74;
        private MyTextBox tgd22;
        private Label label62;
        private Label tgd13;
        private MyComboBox tgd14;
        private MyNumericUpDown tgd15;
        private Label label61;
        private Label label63;
        private Label label59;
        private Button myButtonRzz2;
        private Button button2;
        private MyComboBox lyy21;
        private Label label73;
        private ToolStrip toolStrip1;
        private ToolStripButton Bsave;
        private ToolStripButton Bexit;
        private Button myButtonRzz1;
        private Label label1;
        private Label label2;
        private MyComboBox tbt33;
        private Label tbt32;
        private Label label4;
        private Label label5;
        private MyNumericUpDown tbt34;
        private MyComboBox tbt31;
        private Label label3;
        private MyNumericUpDown tbt35;
        private Label label6;
        private MyNumericUpDown tbt22;
        private MyComboBox tgd11;
        private Label label7;
        private MyNumericUpDown tgd21;
        private Label label8;
        private Button button4;
        /// <summary>
        /// Multiline and read-only. It holds the ';'-joined slideshow paths built by button5_Click.
        /// </summary>
        private MyTextBox hdp14;
        private Button button5;
        private MyComboBox hdp11;
        private Label label9;
        private MyNumericUpDown hdp12;
        private Label label13;
        private Button button6;
        private MyTextBox tgd23;
        private Button button7;
        private Label label10;
        private MyNumericUpDown hdp13;
        private Label label11;
        private Label label12;
        private MyNumericUpDown tlr32;
        private MyComboBox tlr31;
        private Button button8;
        private MyTextBox tlr34;
        private Button button9;
        private Label label14;
        private MyTabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private Button button15;
        private MyTextBox tlr74;
        private Label label30;
        private Button button16;
        private Label label31;
        private Label label32;
        private Label tlr73;
        private Label label34;
        private MyNumericUpDown tlr72;
        private MyComboBox tlr71;
        private Button button13;
        private MyTextBox tlr64;
        private Label label25;
        private Button button14;
        private Label label26;
        private Label label27;
        private Label tlr63;
        private Label label29;
        private MyNumericUpDown tlr62;
        private MyComboBox tlr61;
        private Button button11;
        private MyTextBox tlr54;
        private Label label20;
        private Button button12;
        private Label label21;
        private Label label22;
        private Label tlr53;
        private Label label24;
        private MyNumericUpDown tlr52;
        private MyComboBox tlr51;
        private Button button1;
        private MyTextBox tlr44;
        private Label label15;
        private Button button10;
        private Label label16;
        private Label label17;
        private Label tlr43;
        private Label label19;
        private MyNumericUpDown tlr42;
        private MyComboBox tlr41;
        private Button button17;
        private MyTextBox tlr23;
        private Label label35;
        private Button button18;
        private Label label36;
        private Label label37;
        private Label tlr22;
        private MyComboBox tlr21;
        private Label label40;
        private MyComboBox tlr11;
        private Label label39;
        /// <summary>
        /// An editable combo, not a DropDownList, so free template text can be typed. cleartext
        /// strips the separators on save.
        /// </summary>
        private MyComboBox tlr81;
        private Label label41;
        private MyComboBox tlr82;
        private Label label18;
        private MyNumericUpDown tlr03;
        private MyComboBox tfz13;
        private Label label23;
        private MyComboBox tfz12;
        private Label label28;
        private Label label38;
        private Label label33;
        private Button button19;
        private MyTextBox tlr06;
        private Button button20;
        private Label label43;
        private Label label42;
        private MyNumericUpDown tlr01;
        private Label label45;
        private Label lyy13;
        private Label label44;
        private MyNumericUpDown lyy11;
        private Label label46;
        private MyNumericUpDown lyy15;
        private Label label47;
        private MyComboBox lyy14;
        private MyNumericUpDown lyy12;
        private Label label48;
        private Button button21;
        private Label label49;
        /// <summary>
        /// Display seconds, bounded 3 to 60 in the designer and saved as the last yy field.
        /// </summary>
        private MyNumericUpDown lyy16;
        private Label label52;
        private Label label51;
        private Label label50;
        private Label label58;
    }
}
