/*
 * Adds or edits one shift-handover record for a patient in a fixed-size WinForms dialog. The
 * constructor keeps the patient key and the incoming row, and Load lets YnClass.GetBlDataRow
 * settle which row to edit and whether it is new. Load then copies that row into the controls only
 * when it is not new. Save validates the form, writes all twelve fields back into the same row,
 * stamps the patient key, and then inserts or updates through RunSqlCommon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnDatabaseConnection;

namespace DaldeLin.FrmYn
{
    public class Frm交接班记录Edit : Form
    {
        /// <summary>
        /// Handover row; GetBlDataRow may replace it by ref before any values are read or written.
        /// </summary>
        private DataRow _drMx;
        /// <summary>
        /// Patient key taken from the "upid" column; on save it is written into the row's ZYH
        /// column.
        /// </summary>
        private readonly string _zyh;
        private readonly RunSqlCommon _runSql = new RunSqlCommon();
        /// <summary>
        /// Set only by GetBlDataRow; chooses the title suffix in Load and insert or update in save.
        /// </summary>
        private bool _isAdd;
        private readonly DataRow _drYnDict;

        public Frm交接班记录Edit(DataRow drBl1, DataRow drMx, DataRow drYnDict)
        {
            _zyh = drBl1["upid"].ToStrTrim();
            _drMx = drMx;
            _drYnDict = drYnDict;
            // Must run before the next line, because L患者信息 is created inside InitializeComponent.
            InitializeComponent();
            L患者信息.Text = YnClass.GetTbBlfzxx1(drBl1);
        }

        private void FrmHyglEditLoad(object sender, EventArgs e)
        {
            // Both staff combos are set up from the same dictionary code before any saved value is
            // written into them.
            ZnCommon.ZnClass.ZnGeneralSql.SetYnDictCombo(new Dictionary<ComboBox, string>
            {
                {T接班者, "012"},
                {T交班者, "012"}
            });
            YnClass.GetBlDataRow(_zyh, _drYnDict, ref _drMx, ref _isAdd);

            if (_isAdd)
            {
                Text = Text + @"--新增";
            }
            else
            {
                // Only an existing record is loaded into the controls, so a new record opens with
                // empty text boxes.
                TextValue(_drMx);
                Text = Text + @"--修改";
            }
        }

        private void FrmHyglEditShown(object sender, EventArgs e)
        {
            // Puts the cursor on 主诉, the only field that ValueCheck requires.
            T主诉.Focus();
        }

        /// <summary>
        /// 保存前检验
        /// </summary>
        /// <returns></returns>
        private bool ValueCheck()
        {
            // Text that is only whitespace counts as empty, because it is trimmed first.
            if (string.IsNullOrEmpty(T主诉.Text.Trim()))
            {
                SkqMess.Message("主诉不能为空！");
                T主诉.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 填值到数据行
        /// </summary>
        /// <param name="dr"></param>
        private void TextToDr(ref DataRow dr)
        {
            // These are the same twelve columns that TextValue reads, so a column added in one
            // method must be added in the other. The time columns receive the pickers' text in
            // yyyy-MM-dd HH:mm:ss form.
            dr["BA_ZS"] = T主诉.Text.Trim();
            dr["BA_RYQK"] = T人院情况.Text.Trim();
            dr["BA_ZYSZGCJG"] = T中医四诊观察结果.Text.Trim();
            dr["BA_ZZZF"] = T治则治法.Text.Trim();
            dr["BA_ZLGCMS"] = T诊疗过程描述.Text.Trim();
            dr["BA_MQQK"] = T目前情况.Text.Trim();
            dr["BA_ZYSX"] = T注意事项.Text.Trim();
            dr["BA_JBZLJH"] = T接班诊疗计划.Text.Trim();

            dr["BA_JBSJ"] = T交班时间.Text.Trim();
            dr["BA_JBZ"] = T交班者.Text.Trim();
            dr["BA_BBSJ"] = T接班时间.Text.Trim();
            dr["BA_BBZ"] = T接班者.Text.Trim();
        }

        /// <summary>
        /// 数据行的值，赋值给控件
        /// </summary>
        /// <param name="dr"></param>
        private void TextValue(DataRow dr)
        {
            T主诉.Text = dr["BA_ZS"].ToStrTrim();
            T人院情况.Text = dr["BA_RYQK"].ToStrTrim();
            T中医四诊观察结果.Text = dr["BA_ZYSZGCJG"].ToStrTrim();
            T治则治法.Text = dr["BA_ZZZF"].ToStrTrim();
            T诊疗过程描述.Text = dr["BA_ZLGCMS"].ToStrTrim();
            T目前情况.Text = dr["BA_MQQK"].ToStrTrim();
            T注意事项.Text = dr["BA_ZYSX"].ToStrTrim();
            T接班诊疗计划.Text = dr["BA_JBZLJH"].ToStrTrim();

            T交班时间.Text = dr["BA_JBSJ"].ToStrTrim();
            T交班者.Text = dr["BA_JBZ"].ToStrTrim();
            T接班时间.Text = dr["BA_BBSJ"].ToStrTrim();
            T接班者.Text = dr["BA_BBZ"].ToStrTrim();
        }

        private void B保存_Click(object sender, EventArgs e)
        {
            if (!ValueCheck()) return;

            TextToDr(ref _drMx);
            // Every save writes the patient key, including an edit of a row that already exists.
            _drMx["ZYH"] = _zyh;

            if (_isAdd)
            {
                // The new row is added to its table only after the insert returns an id, so if
                // RunDataAdd throws, the table is left unchanged.
                _drMx["id"] = _runSql.RunDataAdd(_drMx);
                _drMx.Table.Rows.Add(_drMx);
            }
            else
            {
                _runSql.RunDataEdit(_drMx);
            }

            SkqMess.Message(@"数据更新成功!", 1, null);
            Close();
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Label5_Click(object sender, EventArgs e)
        {
            // Clicking the blue 接班者 label calls SetYnDictValue for its combo with the dictionary
            // code used in Load; label8 does the same for 交班者.
            ZnCommon.ZnClass.ZnGeneralSql.SetYnDictValue(T接班者, "012", true);
        }

        private void Label8_Click(object sender, EventArgs e)
        {
            ZnCommon.ZnClass.ZnGeneralSql.SetYnDictValue(T交班者, "012", true);
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting both the minimum and maximum size to 1000×700 keeps the dialog from being
        /// resized.
        /// </summary>
        private void InitializeComponent()
        {
            L患者信息 = new Label();
            label19 = new Label();
            T交班时间 = new MyDateTimePicker();
            B返回 = new Button();
            B保存 = new Button();
            T主诉 = new TextBox();
            label43 = new Label();
            T人院情况 = new TextBox();
            label1 = new Label();
            T中医四诊观察结果 = new TextBox();
            label2 = new Label();
            T治则治法 = new TextBox();
            label3 = new Label();
            T诊疗过程描述 = new TextBox();
            label4 = new Label();
            T接班者 = new MyComboBox();
            label5 = new Label();
            T目前情况 = new TextBox();
            label7 = new Label();
            label8 = new Label();
            T交班者 = new MyComboBox();
            T接班诊疗计划 = new TextBox();
            T注意事项 = new TextBox();
            label6 = new Label();
            label13 = new Label();
            T接班时间 = new MyDateTimePicker();
            label11 = new Label();
            SuspendLayout();
            // 
            // L患者信息
            // 
            L患者信息.BackColor = Color.Transparent;
            L患者信息.BorderStyle = BorderStyle.Fixed3D;
            L患者信息.Dock = DockStyle.Top;
            L患者信息.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            L患者信息.Location = new Point(0, 0);
            L患者信息.Name = "L患者信息";
            L患者信息.Size = new Size(984, 32);
            L患者信息.TabIndex = 0;
            L患者信息.Text = "患者信息";
            L患者信息.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.BackColor = Color.Transparent;
            label19.Location = new Point(197, 570);
            label19.Name = "label19";
            label19.Size = new Size(56, 17);
            label19.TabIndex = 241;
            label19.Text = "交班时间";
            // 
            // T交班时间
            // 
            T交班时间.CalendarFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T交班时间.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            T交班时间.Format = DateTimePickerFormat.Custom;
            T交班时间.Location = new Point(262, 567);
            T交班时间.Name = "T交班时间";
            T交班时间.ShowUpDown = true;
            T交班时间.Size = new Size(145, 23);
            T交班时间.TabIndex = 9;
            // 
            // B返回
            // 
            B返回.AutoSize = true;
            B返回.Image = Properties.Resources.exit;
            B返回.Location = new Point(825, 612);
            B返回.Name = "B返回";
            B返回.Size = new Size(97, 28);
            B返回.TabIndex = 13;
            B返回.Text = "返回[&X]";
            B返回.TextAlign = ContentAlignment.MiddleRight;
            B返回.TextImageRelation = TextImageRelation.ImageBeforeText;
            B返回.UseVisualStyleBackColor = true;
            B返回.Click += B返回_Click;
            // 
            // B保存
            // 
            B保存.AutoSize = true;
            B保存.Image = Properties.Resources.save1;
            B保存.Location = new Point(704, 612);
            B保存.Name = "B保存";
            B保存.Size = new Size(97, 28);
            B保存.TabIndex = 12;
            B保存.Text = "保存[&S]";
            B保存.TextAlign = ContentAlignment.MiddleRight;
            B保存.TextImageRelation = TextImageRelation.ImageBeforeText;
            B保存.UseVisualStyleBackColor = true;
            B保存.Click += B保存_Click;
            // 
            // T主诉
            // 
            T主诉.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T主诉.Location = new Point(87, 54);
            T主诉.Multiline = true;
            T主诉.Name = "T主诉";
            T主诉.ScrollBars = ScrollBars.Both;
            T主诉.Size = new Size(870, 60);
            T主诉.TabIndex = 0;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.BackColor = Color.Transparent;
            label43.Location = new Point(49, 54);
            label43.Name = "label43";
            label43.Size = new Size(32, 17);
            label43.TabIndex = 350;
            label43.Text = "主诉";
            label43.TextAlign = ContentAlignment.TopRight;
            // 
            // T人院情况
            // 
            T人院情况.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T人院情况.Location = new Point(87, 118);
            T人院情况.Multiline = true;
            T人院情况.Name = "T人院情况";
            T人院情况.ScrollBars = ScrollBars.Both;
            T人院情况.Size = new Size(870, 60);
            T人院情况.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(25, 246);
            label1.Name = "label1";
            label1.Size = new Size(56, 17);
            label1.TabIndex = 378;
            label1.Text = "治则治法";
            label1.TextAlign = ContentAlignment.TopRight;
            // 
            // T中医四诊观察结果
            // 
            T中医四诊观察结果.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T中医四诊观察结果.Location = new Point(87, 182);
            T中医四诊观察结果.Multiline = true;
            T中医四诊观察结果.Name = "T中医四诊观察结果";
            T中医四诊观察结果.ScrollBars = ScrollBars.Both;
            T中医四诊观察结果.Size = new Size(870, 60);
            T中医四诊观察结果.TabIndex = 2;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(25, 118);
            label2.Name = "label2";
            label2.Size = new Size(56, 17);
            label2.TabIndex = 380;
            label2.Text = "入院情况";
            label2.TextAlign = ContentAlignment.TopRight;
            // 
            // T治则治法
            // 
            T治则治法.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T治则治法.Location = new Point(87, 246);
            T治则治法.Multiline = true;
            T治则治法.Name = "T治则治法";
            T治则治法.ScrollBars = ScrollBars.Both;
            T治则治法.Size = new Size(870, 60);
            T治则治法.TabIndex = 3;
            // 
            // label3
            // 
            label3.BackColor = Color.Transparent;
            label3.Location = new Point(25, 182);
            label3.Name = "label3";
            label3.Size = new Size(56, 49);
            label3.TabIndex = 382;
            label3.Text = "中医四诊观察结果";
            label3.TextAlign = ContentAlignment.TopRight;
            // 
            // T诊疗过程描述
            // 
            T诊疗过程描述.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T诊疗过程描述.Location = new Point(87, 310);
            T诊疗过程描述.Multiline = true;
            T诊疗过程描述.Name = "T诊疗过程描述";
            T诊疗过程描述.ScrollBars = ScrollBars.Both;
            T诊疗过程描述.Size = new Size(870, 60);
            T诊疗过程描述.TabIndex = 4;
            // 
            // label4
            // 
            label4.BackColor = Color.Transparent;
            label4.Location = new Point(25, 310);
            label4.Name = "label4";
            label4.Size = new Size(56, 48);
            label4.TabIndex = 383;
            label4.Text = "诊疗过程描述";
            label4.TextAlign = ContentAlignment.TopRight;
            // 
            // T接班者
            // 
            T接班者.DropDownHeight = 300;
            T接班者.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T接班者.FormattingEnabled = true;
            T接班者.IntegralHeight = false;
            T接班者.Location = new Point(469, 566);
            T接班者.Name = "T接班者";
            T接班者.Size = new Size(101, 25);
            T接班者.TabIndex = 10;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.ForeColor = Color.Blue;
            label5.Location = new Point(416, 570);
            label5.Name = "label5";
            label5.Size = new Size(44, 17);
            label5.TabIndex = 386;
            label5.Text = "接班者";
            label5.Click += Label5_Click;
            // 
            // T目前情况
            // 
            T目前情况.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T目前情况.Location = new Point(87, 374);
            T目前情况.Multiline = true;
            T目前情况.Name = "T目前情况";
            T目前情况.ScrollBars = ScrollBars.Both;
            T目前情况.Size = new Size(870, 60);
            T目前情况.TabIndex = 5;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Location = new Point(25, 374);
            label7.Name = "label7";
            label7.Size = new Size(56, 17);
            label7.TabIndex = 390;
            label7.Text = "目前情况";
            label7.TextAlign = ContentAlignment.TopRight;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.ForeColor = Color.Blue;
            label8.Location = new Point(37, 570);
            label8.Name = "label8";
            label8.Size = new Size(44, 17);
            label8.TabIndex = 392;
            label8.Text = "交班者";
            label8.Click += Label8_Click;
            // 
            // T交班者
            // 
            T交班者.DropDownHeight = 300;
            T交班者.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T交班者.FormattingEnabled = true;
            T交班者.IntegralHeight = false;
            T交班者.Location = new Point(87, 566);
            T交班者.Name = "T交班者";
            T交班者.Size = new Size(101, 25);
            T交班者.TabIndex = 8;
            // 
            // T接班诊疗计划
            // 
            T接班诊疗计划.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T接班诊疗计划.Location = new Point(87, 502);
            T接班诊疗计划.Multiline = true;
            T接班诊疗计划.Name = "T接班诊疗计划";
            T接班诊疗计划.ScrollBars = ScrollBars.Both;
            T接班诊疗计划.Size = new Size(870, 60);
            T接班诊疗计划.TabIndex = 7;
            // 
            // T注意事项
            // 
            T注意事项.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T注意事项.Location = new Point(87, 438);
            T注意事项.Multiline = true;
            T注意事项.Name = "T注意事项";
            T注意事项.ScrollBars = ScrollBars.Both;
            T注意事项.Size = new Size(870, 60);
            T注意事项.TabIndex = 6;
            // 
            // label6
            // 
            label6.BackColor = Color.Transparent;
            label6.Location = new Point(25, 502);
            label6.Name = "label6";
            label6.Size = new Size(56, 53);
            label6.TabIndex = 402;
            label6.Text = "接班诊疗计划";
            label6.TextAlign = ContentAlignment.TopRight;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = Color.Transparent;
            label13.Location = new Point(25, 438);
            label13.Name = "label13";
            label13.Size = new Size(56, 17);
            label13.TabIndex = 401;
            label13.Text = "注意事项";
            label13.TextAlign = ContentAlignment.TopRight;
            // 
            // T接班时间
            // 
            T接班时间.CalendarFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T接班时间.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            T接班时间.Format = DateTimePickerFormat.Custom;
            T接班时间.Location = new Point(644, 567);
            T接班时间.Name = "T接班时间";
            T接班时间.ShowUpDown = true;
            T接班时间.Size = new Size(145, 23);
            T接班时间.TabIndex = 11;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.Location = new Point(579, 570);
            label11.Name = "label11";
            label11.Size = new Size(56, 17);
            label11.TabIndex = 404;
            label11.Text = "接班时间";
            // 
            // Frm交接班记录Edit
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(984, 661);
            Controls.Add(T接班诊疗计划);
            Controls.Add(T注意事项);
            Controls.Add(T目前情况);
            Controls.Add(T诊疗过程描述);
            Controls.Add(T治则治法);
            Controls.Add(T中医四诊观察结果);
            Controls.Add(T人院情况);
            Controls.Add(T主诉);
            Controls.Add(T接班时间);
            Controls.Add(label11);
            Controls.Add(label6);
            Controls.Add(label13);
            Controls.Add(label5);
            Controls.Add(B返回);
            Controls.Add(B保存);
            Controls.Add(T交班时间);
            Controls.Add(L患者信息);
            Controls.Add(T交班者);
            Controls.Add(T接班者);
            Controls.Add(label8);
            Controls.Add(label7);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(label19);
            Controls.Add(label43);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            MaximizeBox = false;
            MaximumSize = new Size(1000, 700);
            MinimizeBox = false;
            MinimumSize = new Size(1000, 700);
            Name = "Frm交接班记录Edit";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "交接班记录";
            Load += FrmHyglEditLoad;
            Shown += FrmHyglEditShown;
            ResumeLayout(false);
            PerformLayout();
        }

        private Label L患者信息;
        private Label label19;
        private MyDateTimePicker T交班时间;
        private Button B返回;
        private Button B保存;
        private TextBox T主诉;
        private Label label43;
        private TextBox T人院情况;
        private Label label1;
        private TextBox T中医四诊观察结果;
        private Label label2;
        private TextBox T治则治法;
        private Label label3;
        private TextBox T诊疗过程描述;
        private Label label4;
        private MyComboBox T接班者;
        private Label label5;
        private TextBox T目前情况;
        private Label label7;
        private Label label8;
        private MyComboBox T交班者;
        private TextBox T接班诊疗计划;
        private TextBox T注意事项;
        private Label label6;
        private Label label13;
        private MyDateTimePicker T接班时间;
        private Label label11;
    }
}
