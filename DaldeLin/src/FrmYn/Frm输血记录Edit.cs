/*
 * Edits one transfusion record for one patient through a fixed-size dialog. The constructor keeps
 * the patient's upid, the detail row and a dictionary row, and shows a patient summary in the
 * header. Load fills the pick lists, then asks YnClass.GetBlDataRow for the row to edit and
 * whether it is new, and shows its values when it is not. Save validates, copies every control
 * into the row, sets ZYH, and then either inserts and appends the row to its table or updates it,
 * before closing. Clicking a blue label hands its combo and dictionary code to SetYnDictValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnHisInterface;
using SkqExtensions;
using ZnCommon.MyControl;

namespace DaldeLin.FrmYn
{
    public class Frm输血记录Edit : Form
    {
        /// <summary>
        /// Not readonly, because Load may swap in the row returned by GetBlDataRow, and Save writes
        /// into whichever row it holds at that point.
        /// </summary>
        private DataRow _drMx;                                                   //表回照的行数据
        private readonly String _zyh;                                            //住院号
        /// <summary>
        /// Starts false and is set only by the GetBlDataRow call in Load; Save picks insert or
        /// update from it.
        /// </summary>
        private Boolean _isAdd;                                                  //是否是添加状态
        private readonly DataRow _drYnDict;                                      //隐匿字典数据行
        /// <summary>
        /// Used only by Save, for either the insert or the update.
        /// </summary>
        readonly RunSqlCommon _runSql = new RunSqlCommon();
        private MyPanel myPanel1;
        private Button B返回;
        private Button B保存;
        private MyComboBox T输血代码;
        private Label label7;
        private Label label4;
        private MyTextBox T单据号;
        private Label label6;
        private MyTextBox T类别;
        private Label label1;
        private MyDateTimePicker T输血日期;
        private MyTextNumBox T输血数量;
        private Label label12;
        private MyComboBox T输血反应;
        private Label label9;
        private MyComboBox T输血单位;
        private Label label5;
        private Label label2;
        private MyTextBox T输血方法;
        private MyTextNumBox T输血次数;
        private Label label13;
        private MyTextBox T输血原因;
        private Label label11;
        private MyTextBox T血袋编码;
        private MyTextBox T输血过程;
        private MyComboBox TRH血型;
        private Label label8;
        private MyComboBox TABO血型;
        private Label label14;
        private Label label10;
        private Label label3;
        private MyPanel myPanel2;
        private Label L患者信息;
        private IContainer components = null;

        public Frm输血记录Edit(DataRow drBl1, DataRow drMx, DataRow drYnDict)
        {
            // The trimmed upid column becomes the admission number. It is passed to GetBlDataRow
            // and written to ZYH on save.
            _zyh = drBl1["upid"].SkqToStrTrim();
            _drMx = drMx;
            _drYnDict = drYnDict;
            InitializeComponent();
            // This must run after InitializeComponent, because the label does not exist until
            // then.
            this.L患者信息.Text = YnClass.GetTbBlfzxx1(drBl1);
        }


        private void FrmHyglEditLoad(object sender, EventArgs e)
        {
            // Each combo is paired with a dictionary code. The label click handlers below reuse
            // the same codes for the same combos, so a code change belongs in both places.
            ZnGeneralSql.SetYnDictCombo(new Dictionary<ComboBox, String>()
            {
                {this.TRH血型,"026"},{this.T输血代码, "018"},
                {this.T输血单位,"028"},{this.T输血反应,"029"},

            });
            // ABO blood type is filled by a code list name through MyYbPublic rather than by a
            // dictionary code.
            MyYbPublic.SetYbHisCombo("ABO血型代码", this.TABO血型);

            // _drMx and _isAdd are both passed by ref and may be replaced here. The combo lists
            // are filled first, so that TextValue can show stored values against loaded items.
            YnClass.GetBlDataRow(_zyh, _drYnDict, ref _drMx, ref _isAdd);            //获得新行数据存储到数据行，同时返回是否是添加状态
            // The document number is read from the row in both modes, so it is shown even for a
            // new record.
            this.T单据号.Text = _drMx["DJH"].ToStrTrim();
            if (_isAdd)
            {
                // Appending keeps the designer caption "输血记录编辑" and adds the mode after it.
                this.Text += @"--新增";
            }
            else
            {
                TextValue(_drMx);                                                //文本框赋值
                this.Text += @"--修改";
            }
        }

        private void FrmHyglEditShown(object sender, EventArgs e)
        {
            // Focus is set in Shown rather than Load, because a control cannot take focus before
            // the form is visible.
            this.T输血日期.Focus();
        }


        /// <summary>
        /// 检查文本框中的数值是否符合要求
        /// </summary>
        /// <returns></returns>
        private Boolean ValueCheck()
        {
            // Only the combo's text is tested, so a typed value that matches no list item still
            // passes.
            if (String.IsNullOrEmpty(this.T输血单位.Text.Trim()))
            {
                SkqMess.Message("输血单位不能为空！");
                this.T输血单位.Focus();
                return false;
            }
            // Rejects zero as well as negative volumes. Unit and volume are the only required
            // fields; everything else may be saved blank.
            if (T输血数量.Value <= 0)
            {
                SkqMess.Message("输血数量不能小于0！");
                this.T输血数量.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 文本框内容赋值到数据行
        /// </summary>
        /// <param name="dr"></param>
        private void TextToDr(ref DataRow dr)
        {
            // The document number comes from a read-only box, and the category box is never
            // written to the row.
            dr["DJH"] = this.T单据号.Text.Trim();
            // The date is stored as the picker's text in the yyyy-MM-dd HH:mm:ss custom format,
            // not as a DateTime.
            dr["RQ"] = this.T输血日期.Text.Trim();
            // Combo boxes store their displayed text, not a code behind it.
            dr["DM"] = this.T输血代码.Text.Trim();
            dr["FH"] = this.T输血方法.Text.Trim();
            // Volume and count go through SkqToInt, so the database gets integers rather than
            // the box text.
            dr["SJ"] = this.T输血数量.Text.Trim().SkqToInt();
            dr["DW"] = this.T输血单位.Text.Trim();
            dr["FY"] = this.T输血反应.Text.Trim();
            dr["ABO"] = this.TABO血型.Text.Trim();
            dr["RHD"] = this.TRH血型.Text.Trim();
            dr["SXGC"] = this.T输血过程.Text.Trim();
            dr["SXCS"] = this.T输血次数.Text.Trim().SkqToInt();
            dr["XDBM"] = this.T血袋编码.Text.Trim();
            dr["SXYY"] = this.T输血原因.Text.Trim();
        }

        /// <summary>
        /// 数据行数据显示到文本控件中
        /// </summary>
        /// <param name="dr"></param>
        private void TextValue(DataRow dr)
        {
            // Assigning text to the picker parses it back into a date, so the stored RQ text must
            // be readable as a date.
            this.T输血日期.Text = dr["RQ"].SkqToStrTrim();
            this.T输血代码.Text = dr["DM"].SkqToStrTrim();
            this.T输血方法.Text = dr["FH"].SkqToStrTrim();
            // Volume is read without trimming, unlike the other fields.
            this.T输血数量.Text = dr["SJ"].SkqToStr();
            this.T输血单位.Text = dr["DW"].SkqToStrTrim();
            this.T输血反应.Text = dr["FY"].SkqToStrTrim();
            this.TABO血型.Text = dr["ABO"].SkqToStrTrim();
            this.TRH血型.Text = dr["RHD"].SkqToStrTrim();
            this.T输血过程.Text = dr["SXGC"].SkqToStrTrim();
            this.T输血次数.Text = dr["SXCS"].SkqToStrTrim();
            this.T血袋编码.Text = dr["XDBM"].SkqToStrTrim();
            this.T输血原因.Text = dr["SXYY"].SkqToStrTrim();
        }

        /// <summary>
        /// If validation fails, nothing is written and the form stays open. Otherwise the row is
        /// filled, saved, confirmed with a message and the form closes.
        /// </summary>
        private void B保存_Click(object sender, EventArgs e)
        {
            if (!ValueCheck()) return;                                                     //检查文本框的值是否符合要求
            TextToDr(ref _drMx);                                                           //文本框内容赋值到数据行
            // ZYH is set on every save, not only for new rows, so the row always carries this
            // patient's admission number.
            _drMx["ZYH"] = _zyh;
            if (_isAdd)
            {
                // The database id is written into the row before Rows.Add, so the in-memory table
                // gets the new row with its key. Only new rows are added, because adding a row
                // that already belongs to a table throws.
                _drMx["id"] = _runSql.RunDataAdd(_drMx);                                   //数据库本新增行数据
                _drMx.Table.Rows.Add(_drMx);                                               //datatable增加一行
            }
            else
            {
                // On the edit path the row already sits in its table, so only the database write
                // is made.
                _runSql.RunDataEdit(_drMx);
            }

            SkqMess.Message("数据更新成功!", SkqMess.MyMessageBoxIcon.Message);
            Close();
        }

        /// <summary>
        /// Closes without calling TextToDr, so edits left in the controls never reach _drMx or the
        /// database.
        /// </summary>
        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void Label3_Click(object sender, EventArgs e)
        {
            ZnGeneralSql.SetYnDictValue(this.TABO血型, "025");
        }

        /// <summary>
        /// This handler and the three after it pass their combo and the dictionary code used at
        /// load to SetYnDictValue.
        /// </summary>
        private void Label8_Click(object sender, EventArgs e)
        {
            ZnGeneralSql.SetYnDictValue(this.TRH血型, "026");
        }

        private void Label7_Click(object sender, EventArgs e)
        {
            ZnGeneralSql.SetYnDictValue(this.T输血代码, "018");
        }

        private void Label5_Click(object sender, EventArgs e)
        {
            ZnGeneralSql.SetYnDictValue( this.T输血单位, "028");
        }

        private void Label9_Click(object sender, EventArgs e)
        {
            ZnGeneralSql.SetYnDictValue(this.T输血反应, "029");
        }

        /// <summary>
        /// components is never assigned by InitializeComponent, so here only the base disposal does
        /// work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form's minimum and maximum size are equal and AutoScaleMode is None, so controls
        /// keep their pixel positions. Tab order runs from the category box (0) down both columns
        /// to the return button (15). Load and Shown are wired at the end of this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.myPanel1 = new MyPanel();
            this.myPanel2 = new MyPanel();
            this.L患者信息 = new Label();
            this.T输血次数 = new MyTextNumBox();
            this.label13 = new Label();
            this.T输血原因 = new MyTextBox();
            this.label11 = new Label();
            this.T血袋编码 = new MyTextBox();
            this.T输血过程 = new MyTextBox();
            this.TRH血型 = new MyComboBox();
            this.label8 = new Label();
            this.TABO血型 = new MyComboBox();
            this.T输血反应 = new MyComboBox();
            this.label9 = new Label();
            this.T输血单位 = new MyComboBox();
            this.label5 = new Label();
            this.label2 = new Label();
            this.T输血方法 = new MyTextBox();
            this.T输血代码 = new MyComboBox();
            this.label4 = new Label();
            this.T单据号 = new MyTextBox();
            this.T类别 = new MyTextBox();
            this.T输血日期 = new MyDateTimePicker();
            this.T输血数量 = new MyTextNumBox();
            this.B返回 = new Button();
            this.B保存 = new Button();
            this.label14 = new Label();
            this.label10 = new Label();
            this.label3 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label1 = new Label();
            this.label12 = new Label();
            this.myPanel1.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = Color.Transparent;
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Controls.Add(this.T输血次数);
            this.myPanel1.Controls.Add(this.label13);
            this.myPanel1.Controls.Add(this.T输血原因);
            this.myPanel1.Controls.Add(this.label11);
            this.myPanel1.Controls.Add(this.T血袋编码);
            this.myPanel1.Controls.Add(this.T输血过程);
            this.myPanel1.Controls.Add(this.TRH血型);
            this.myPanel1.Controls.Add(this.label8);
            this.myPanel1.Controls.Add(this.TABO血型);
            this.myPanel1.Controls.Add(this.T输血反应);
            this.myPanel1.Controls.Add(this.label9);
            this.myPanel1.Controls.Add(this.T输血单位);
            this.myPanel1.Controls.Add(this.label5);
            this.myPanel1.Controls.Add(this.label2);
            this.myPanel1.Controls.Add(this.T输血方法);
            this.myPanel1.Controls.Add(this.T输血代码);
            this.myPanel1.Controls.Add(this.label4);
            this.myPanel1.Controls.Add(this.T单据号);
            this.myPanel1.Controls.Add(this.T类别);
            this.myPanel1.Controls.Add(this.T输血日期);
            this.myPanel1.Controls.Add(this.T输血数量);
            this.myPanel1.Controls.Add(this.B返回);
            this.myPanel1.Controls.Add(this.B保存);
            this.myPanel1.Controls.Add(this.label14);
            this.myPanel1.Controls.Add(this.label10);
            this.myPanel1.Controls.Add(this.label3);
            this.myPanel1.Controls.Add(this.label7);
            this.myPanel1.Controls.Add(this.label6);
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Controls.Add(this.label12);
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Location = new Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new Size(574, 309);
            this.myPanel1.TabIndex = 0;
            // 
            // myPanel2
            // 
            this.myPanel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel2.Controls.Add(this.L患者信息);
            this.myPanel2.Dock = DockStyle.Top;
            this.myPanel2.Location = new Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new Size(574, 32);
            this.myPanel2.TabIndex = 249;
            // 
            // L患者信息
            // 
            this.L患者信息.Dock = DockStyle.Fill;
            this.L患者信息.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.L患者信息.Location = new Point(0, 0);
            this.L患者信息.Name = "L患者信息";
            this.L患者信息.Size = new Size(574, 32);
            this.L患者信息.TabIndex = 136;
            this.L患者信息.Text = "患者信息";
            this.L患者信息.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // T输血次数
            // 
            this.T输血次数.ForeColor = Color.Black;
            this.T输血次数.Location = new Point(95, 227);
            this.T输血次数.Name = "T输血次数";
            this.T输血次数.Size = new Size(184, 23);
            this.T输血次数.TabIndex = 12;
            this.T输血次数.Version = "1.3";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.Location = new Point(290, 230);
            this.label13.Name = "label13";
            this.label13.Size = new Size(56, 17);
            this.label13.TabIndex = 246;
            this.label13.Text = "输血原因";
            // 
            // T输血原因
            // 
            this.T输血原因.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T输血原因.Location = new Point(351, 227);
            this.T输血原因.Name = "T输血原因";
            this.T输血原因.Size = new Size(184, 23);
            this.T输血原因.TabIndex = 13;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Location = new Point(290, 200);
            this.label11.Name = "label11";
            this.label11.Size = new Size(56, 17);
            this.label11.TabIndex = 242;
            this.label11.Text = "血袋编码";
            // 
            // T血袋编码
            // 
            this.T血袋编码.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T血袋编码.Location = new Point(351, 197);
            this.T血袋编码.Name = "T血袋编码";
            this.T血袋编码.Size = new Size(184, 23);
            this.T血袋编码.TabIndex = 11;
            // 
            // T输血过程
            // 
            this.T输血过程.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T输血过程.Location = new Point(95, 197);
            this.T输血过程.Name = "T输血过程";
            this.T输血过程.Size = new Size(184, 23);
            this.T输血过程.TabIndex = 10;
            // 
            // TRH血型
            // 
            this.TRH血型.DropDownHeight = 300;
            this.TRH血型.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TRH血型.FormattingEnabled = true;
            this.TRH血型.IntegralHeight = false;
            this.TRH血型.Location = new Point(351, 103);
            this.TRH血型.Name = "TRH血型";
            this.TRH血型.Size = new Size(184, 25);
            this.TRH血型.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.ForeColor = Color.Blue;
            this.label8.Location = new Point(290, 107);
            this.label8.Name = "label8";
            this.label8.Size = new Size(47, 17);
            this.label8.TabIndex = 237;
            this.label8.Text = "Rh血型";
            this.label8.Click += new EventHandler(this.Label8_Click);
            // 
            // TABO血型
            // 
            this.TABO血型.DropDownHeight = 300;
            this.TABO血型.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TABO血型.FormattingEnabled = true;
            this.TABO血型.IntegralHeight = false;
            this.TABO血型.Location = new Point(95, 103);
            this.TABO血型.Name = "TABO血型";
            this.TABO血型.Size = new Size(184, 25);
            this.TABO血型.TabIndex = 4;
            // 
            // T输血反应
            // 
            this.T输血反应.DropDownHeight = 300;
            this.T输血反应.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T输血反应.FormattingEnabled = true;
            this.T输血反应.IntegralHeight = false;
            this.T输血反应.Location = new Point(351, 166);
            this.T输血反应.Name = "T输血反应";
            this.T输血反应.Size = new Size(184, 25);
            this.T输血反应.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.ForeColor = Color.Blue;
            this.label9.Location = new Point(290, 170);
            this.label9.Name = "label9";
            this.label9.Size = new Size(56, 17);
            this.label9.TabIndex = 233;
            this.label9.Text = "输血反应";
            this.label9.Click += new EventHandler(this.Label9_Click);
            // 
            // T输血单位
            // 
            this.T输血单位.DropDownHeight = 300;
            this.T输血单位.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T输血单位.FormattingEnabled = true;
            this.T输血单位.IntegralHeight = false;
            this.T输血单位.Location = new Point(351, 135);
            this.T输血单位.Name = "T输血单位";
            this.T输血单位.Size = new Size(184, 25);
            this.T输血单位.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.ForeColor = Color.Blue;
            this.label5.Location = new Point(290, 139);
            this.label5.Name = "label5";
            this.label5.Size = new Size(56, 17);
            this.label5.TabIndex = 231;
            this.label5.Text = "输血单位";
            this.label5.Click += new EventHandler(this.Label5_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(290, 76);
            this.label2.Name = "label2";
            this.label2.Size = new Size(56, 17);
            this.label2.TabIndex = 229;
            this.label2.Text = "输血方法";
            // 
            // T输血方法
            // 
            this.T输血方法.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T输血方法.Location = new Point(351, 73);
            this.T输血方法.Name = "T输血方法";
            this.T输血方法.Size = new Size(184, 23);
            this.T输血方法.TabIndex = 3;
            // 
            // T输血代码
            // 
            this.T输血代码.DropDownHeight = 300;
            this.T输血代码.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T输血代码.FormattingEnabled = true;
            this.T输血代码.IntegralHeight = false;
            this.T输血代码.Location = new Point(95, 135);
            this.T输血代码.Name = "T输血代码";
            this.T输血代码.Size = new Size(184, 25);
            this.T输血代码.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(290, 46);
            this.label4.Name = "label4";
            this.label4.Size = new Size(52, 17);
            this.label4.TabIndex = 223;
            this.label4.Text = "单 据 号";
            // 
            // T单据号
            // 
            this.T单据号.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T单据号.Location = new Point(351, 43);
            this.T单据号.Name = "T单据号";
            this.T单据号.ReadOnly = true;
            this.T单据号.Size = new Size(184, 23);
            this.T单据号.TabIndex = 1;
            // 
            // T类别
            // 
            this.T类别.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T类别.Location = new Point(95, 43);
            this.T类别.Name = "T类别";
            this.T类别.ReadOnly = true;
            this.T类别.Size = new Size(184, 23);
            this.T类别.TabIndex = 0;
            // 
            // T输血日期
            // 
            this.T输血日期.CalendarFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.T输血日期.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.T输血日期.Format = DateTimePickerFormat.Custom;
            this.T输血日期.Location = new Point(95, 73);
            this.T输血日期.Name = "T输血日期";
            this.T输血日期.ShowUpDown = true;
            this.T输血日期.Size = new Size(184, 23);
            this.T输血日期.TabIndex = 2;
            // 
            // T输血数量
            // 
            this.T输血数量.ForeColor = Color.Black;
            this.T输血数量.Location = new Point(95, 167);
            this.T输血数量.Name = "T输血数量";
            this.T输血数量.Size = new Size(184, 23);
            this.T输血数量.TabIndex = 8;
            this.T输血数量.Version = "1.3";
            // 
            // B返回
            // 
            this.B返回.AutoSize = true;
            this.B返回.Image = global::DaldeLin.Properties.Resources.exit;
            this.B返回.Location = new Point(422, 265);
            this.B返回.Name = "B返回";
            this.B返回.Size = new Size(97, 28);
            this.B返回.TabIndex = 15;
            this.B返回.Text = "返回[&X]";
            this.B返回.TextAlign = ContentAlignment.MiddleRight;
            this.B返回.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B返回.UseVisualStyleBackColor = true;
            this.B返回.Click += new EventHandler(this.B返回_Click);
            // 
            // B保存
            // 
            this.B保存.AutoSize = true;
            this.B保存.Image = global::DaldeLin.Properties.Resources.save1;
            this.B保存.Location = new Point(281, 265);
            this.B保存.Name = "B保存";
            this.B保存.Size = new Size(97, 28);
            this.B保存.TabIndex = 14;
            this.B保存.Text = "保存[&S]";
            this.B保存.TextAlign = ContentAlignment.MiddleRight;
            this.B保存.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B保存.UseVisualStyleBackColor = true;
            this.B保存.Click += new EventHandler(this.B保存_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.Location = new Point(30, 230);
            this.label14.Name = "label14";
            this.label14.Size = new Size(56, 17);
            this.label14.TabIndex = 248;
            this.label14.Text = "输血次数";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Location = new Point(30, 200);
            this.label10.Name = "label10";
            this.label10.Size = new Size(56, 17);
            this.label10.TabIndex = 240;
            this.label10.Text = "输血过程";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(30, 107);
            this.label3.Name = "label3";
            this.label3.Size = new Size(58, 17);
            this.label3.TabIndex = 235;
            this.label3.Text = "ABO血型";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.ForeColor = Color.Blue;
            this.label7.Location = new Point(30, 139);
            this.label7.Name = "label7";
            this.label7.Size = new Size(56, 17);
            this.label7.TabIndex = 225;
            this.label7.Text = "输血品种";
            this.label7.Click += new EventHandler(this.Label7_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Location = new Point(30, 46);
            this.label6.Name = "label6";
            this.label6.Size = new Size(56, 17);
            this.label6.TabIndex = 221;
            this.label6.Text = "类\u3000\u3000别";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(30, 76);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 17);
            this.label1.TabIndex = 217;
            this.label1.Text = "输血日期";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Location = new Point(30, 170);
            this.label12.Name = "label12";
            this.label12.Size = new Size(66, 17);
            this.label12.TabIndex = 213;
            this.label12.Text = "输血量(ml)";
            // 
            // Frm输血记录Edit
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(574, 309);
            this.Controls.Add(this.myPanel1);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(590, 348);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(590, 348);
            this.Name = "Frm输血记录Edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "输血记录编辑";
            this.Load += new EventHandler(this.FrmHyglEditLoad);
            this.Shown += new EventHandler(this.FrmHyglEditShown);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
