/*
 * A WinForms dialog for adding or editing one stage-summary record for an inpatient. The
 * constructor keeps the patient row's trimmed "upid" as the key stored in ZYH. On Load,
 * YnClass.GetBlDataRow receives _drMx and _isAdd by ref, so that call decides which row is edited
 * and whether saving inserts or updates. In edit mode the controls are filled from the row. Saving
 * validates the form, copies control text into the row's BA_ columns, then inserts or updates and
 * closes, so Load must have run first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;

namespace DaldeLin.FrmYn
{
    public class Frm阶段小结Edit : Form
    {
        /// <summary>
        /// Not readonly because GetBlDataRow and TextToDr both receive it by ref.
        /// </summary>
        private DataRow _drMx;
        private readonly string _zyh;
        /// <summary>
        /// Stays false until GetBlDataRow sets it during Load; it chooses between RunDataAdd and
        /// RunDataEdit at save.
        /// </summary>
        private bool _isAdd;
        private readonly DataRow _drYnDict;
        private Label L患者信息;
        private Label label19;
        private MyDateTimePicker T小结时间;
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
        private TextBox T中药煎煮方法;
        private Label label4;
        private TextBox T中药用药方法;
        private Label label7;
        private Label label8;
        private MyComboBox T医师签名;
        private TextBox T诊疗过程描述;
        private TextBox T医嘱内容;
        private Label label6;
        private Label label13;
        private MyDateTimePicker T签名时间;
        private Label label11;
        private TextBox T今后治疗方案;
        private TextBox T目前情况;
        private Label label5;
        private Label label9;
        private readonly ZnDatabaseConnection.RunSqlCommon _runSql = new ZnDatabaseConnection.RunSqlCommon();
        private IContainer components = null;

        public Frm阶段小结Edit(DataRow drBl1, DataRow drMx, DataRow drYnDict)
        {
            _zyh = drBl1["upid"].ToStrTrim();
            _drMx = drMx;
            _drYnDict = drYnDict;
            InitializeComponent();

            L患者信息.Text = YnClass.GetTbBlfzxx1(drBl1);
        }

        private void FrmHyglEditLoad(object sender, EventArgs e)
        {
            // The signature combo is filled before its text defaults to the logged-in user. In
            // edit mode TextValue then overwrites that default with the stored signer.
            ZnGeneralSql.SetYnDictCombo(new Dictionary<ComboBox, string> { { T医师签名, "012" } });
            T医师签名.Text = ZnCurrentClass.User.userXm;

            YnClass.GetBlDataRow(_zyh, _drYnDict, ref _drMx, ref _isAdd);

            // In add mode the controls keep their defaults, and nothing is read from the row.
            if (_isAdd)
            {
                Text += @"--新增";
            }
            else
            {
                TextValue(_drMx);
                Text += @"--修改";
            }
        }

        private void FrmHyglEditShown(object sender, EventArgs e)
        {
            T主诉.Focus();
        }

        private bool ValueCheck()
        {
            // Only the chief complaint is required, and input that is only whitespace counts as
            // empty.
            if (string.IsNullOrEmpty(T主诉.Text.Trim()))
            {
                "主诉不能为空！".Message();
                T主诉.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The column-to-control mapping must match TextValue. The date pickers are stored as text
        /// in their "yyyy-MM-dd HH:mm:ss" format.
        /// </summary>
        private void TextToDr(ref DataRow dr)
        {
            dr["BA_XJSJ"] = T小结时间.Text.Trim();
            dr["BA_ZS"] = T主诉.Text.Trim();
            dr["BA_RYQK"] = T人院情况.Text.Trim();
            dr["BA_ZYSZGCJG"] = T中医四诊观察结果.Text.Trim();
            dr["BA_ZZZF"] = T治则治法.Text.Trim();
            dr["BA_ZYJZFF"] = T中药煎煮方法.Text.Trim();
            dr["BA_ZYYYFF"] = T中药用药方法.Text.Trim();
            dr["BA_YZNR"] = T医嘱内容.Text.Trim();
            dr["BA_ZLGCMS"] = T诊疗过程描述.Text.Trim();
            dr["BA_MQQK"] = T目前情况.Text.Trim();
            dr["BA_JHZLFA"] = T今后治疗方案.Text.Trim();
            dr["BA_YSQM"] = T医师签名.Text.Trim();
            dr["BA_QMRQSJ"] = T签名时间.Text.Trim();
        }

        private void TextValue(DataRow dr)
        {
            T小结时间.Text = dr["BA_XJSJ"].ToStrTrim();
            T主诉.Text = dr["BA_ZS"].ToStrTrim();
            T人院情况.Text = dr["BA_RYQK"].ToStrTrim();
            T中医四诊观察结果.Text = dr["BA_ZYSZGCJG"].ToStrTrim();
            T治则治法.Text = dr["BA_ZZZF"].ToStrTrim();
            T中药煎煮方法.Text = dr["BA_ZYJZFF"].ToStrTrim();
            T中药用药方法.Text = dr["BA_ZYYYFF"].ToStrTrim();
            T医嘱内容.Text = dr["BA_YZNR"].ToStrTrim();
            T诊疗过程描述.Text = dr["BA_ZLGCMS"].ToStrTrim();
            T目前情况.Text = dr["BA_MQQK"].ToStrTrim();
            T今后治疗方案.Text = dr["BA_JHZLFA"].ToStrTrim();
            T医师签名.Text = dr["BA_YSQM"].ToStrTrim();
            T签名时间.Text = dr["BA_QMRQSJ"].ToStrTrim();
        }

        private void B保存_Click(object sender, EventArgs e)
        {
            if (!ValueCheck())
                return;

            TextToDr(ref _drMx);
            // The admission key is written on every save, so an edited row keeps the form's key.
            _drMx["ZYH"] = _zyh;
            if (_isAdd)
            {
                // The id returned by the insert is set before Rows.Add, so the row joins its table
                // with its key. Rows.Add throws if the row already belongs to that table, so in
                // add mode the row must still be detached.
                _drMx["id"] = _runSql.RunDataAdd(_drMx);
                _drMx.Table.Rows.Add(_drMx);
            }
            else
            {
                _runSql.RunDataEdit(_drMx);
            }
            "数据更新成功!".Message(1, null);
            Close();
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Label8_Click(object sender, EventArgs e)
        {
            // Clicking the blue signature label reloads the combo from the same dictionary code
            // used in Load.
            ZnGeneralSql.SetYnDictValue(T医师签名, "012", true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The minimum and maximum sizes are both 1000×700, which fixes the window size, and
        /// AutoScaleMode is None, so the layout does not scale with DPI.
        /// </summary>
        private void InitializeComponent()
        {
            L患者信息 = new Label();
            label19 = new Label();
            T小结时间 = new MyDateTimePicker();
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
            T中药煎煮方法 = new TextBox();
            label4 = new Label();
            T中药用药方法 = new TextBox();
            label7 = new Label();
            label8 = new Label();
            T医师签名 = new MyComboBox();
            T诊疗过程描述 = new TextBox();
            T医嘱内容 = new TextBox();
            label6 = new Label();
            label13 = new Label();
            T签名时间 = new MyDateTimePicker();
            label11 = new Label();
            T今后治疗方案 = new TextBox();
            T目前情况 = new TextBox();
            label5 = new Label();
            label9 = new Label();
            SuspendLayout();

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

            label19.AutoSize = true;
            label19.BackColor = Color.Transparent;
            label19.Location = new Point(197, 591);
            label19.Name = "label19";
            label19.Size = new Size(56, 17);
            label19.TabIndex = 241;
            label19.Text = "小结时间";

            T小结时间.CalendarFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T小结时间.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            T小结时间.Format = DateTimePickerFormat.Custom;
            T小结时间.Location = new Point(262, 588);
            T小结时间.Name = "T小结时间";
            T小结时间.ShowUpDown = true;
            T小结时间.Size = new Size(145, 23);
            T小结时间.TabIndex = 11;

            B返回.AutoSize = true;
            B返回.Image = Properties.Resources.exit;
            B返回.Location = new Point(825, 612);
            B返回.Name = "B返回";
            B返回.Size = new Size(97, 28);
            B返回.TabIndex = 14;
            B返回.Text = "返回[&X]";
            B返回.TextAlign = ContentAlignment.MiddleRight;
            B返回.TextImageRelation = TextImageRelation.ImageBeforeText;
            B返回.UseVisualStyleBackColor = true;
            B返回.Click += B返回_Click;

            B保存.AutoSize = true;
            B保存.Image = Properties.Resources.save1;
            B保存.Location = new Point(704, 612);
            B保存.Name = "B保存";
            B保存.Size = new Size(97, 28);
            B保存.TabIndex = 13;
            B保存.Text = "保存[&S]";
            B保存.TextAlign = ContentAlignment.MiddleRight;
            B保存.TextImageRelation = TextImageRelation.ImageBeforeText;
            B保存.UseVisualStyleBackColor = true;
            B保存.Click += B保存_Click;

            T主诉.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T主诉.Location = new Point(87, 44);
            T主诉.Multiline = true;
            T主诉.Name = "T主诉";
            T主诉.ScrollBars = ScrollBars.Both;
            T主诉.Size = new Size(870, 50);
            T主诉.TabIndex = 0;

            label43.AutoSize = true;
            label43.BackColor = Color.Transparent;
            label43.Location = new Point(49, 44);
            label43.Name = "label43";
            label43.Size = new Size(32, 17);
            label43.TabIndex = 350;
            label43.Text = "主诉";
            label43.TextAlign = ContentAlignment.TopRight;

            T人院情况.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T人院情况.Location = new Point(87, 98);
            T人院情况.Multiline = true;
            T人院情况.Name = "T人院情况";
            T人院情况.ScrollBars = ScrollBars.Both;
            T人院情况.Size = new Size(870, 50);
            T人院情况.TabIndex = 1;

            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(25, 206);
            label1.Name = "label1";
            label1.Size = new Size(56, 17);
            label1.TabIndex = 378;
            label1.Text = "治则治法";
            label1.TextAlign = ContentAlignment.TopRight;

            T中医四诊观察结果.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T中医四诊观察结果.Location = new Point(87, 152);
            T中医四诊观察结果.Multiline = true;
            T中医四诊观察结果.Name = "T中医四诊观察结果";
            T中医四诊观察结果.ScrollBars = ScrollBars.Both;
            T中医四诊观察结果.Size = new Size(870, 50);
            T中医四诊观察结果.TabIndex = 2;

            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(25, 98);
            label2.Name = "label2";
            label2.Size = new Size(56, 17);
            label2.TabIndex = 380;
            label2.Text = "入院情况";
            label2.TextAlign = ContentAlignment.TopRight;

            T治则治法.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T治则治法.Location = new Point(87, 206);
            T治则治法.Multiline = true;
            T治则治法.Name = "T治则治法";
            T治则治法.ScrollBars = ScrollBars.Both;
            T治则治法.Size = new Size(870, 50);
            T治则治法.TabIndex = 3;

            label3.BackColor = Color.Transparent;
            label3.Location = new Point(25, 152);
            label3.Name = "label3";
            label3.Size = new Size(56, 49);
            label3.TabIndex = 382;
            label3.Text = "中医四诊观察结果";
            label3.TextAlign = ContentAlignment.TopRight;

            T中药煎煮方法.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T中药煎煮方法.Location = new Point(87, 260);
            T中药煎煮方法.Multiline = true;
            T中药煎煮方法.Name = "T中药煎煮方法";
            T中药煎煮方法.ScrollBars = ScrollBars.Both;
            T中药煎煮方法.Size = new Size(870, 50);
            T中药煎煮方法.TabIndex = 4;

            label4.BackColor = Color.Transparent;
            label4.Location = new Point(25, 260);
            label4.Name = "label4";
            label4.Size = new Size(56, 48);
            label4.TabIndex = 383;
            label4.Text = "中药煎煮方法";
            label4.TextAlign = ContentAlignment.TopRight;

            T中药用药方法.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T中药用药方法.Location = new Point(87, 314);
            T中药用药方法.Multiline = true;
            T中药用药方法.Name = "T中药用药方法";
            T中药用药方法.ScrollBars = ScrollBars.Both;
            T中药用药方法.Size = new Size(870, 50);
            T中药用药方法.TabIndex = 5;

            label7.BackColor = Color.Transparent;
            label7.Location = new Point(25, 314);
            label7.Name = "label7";
            label7.Size = new Size(56, 48);
            label7.TabIndex = 390;
            label7.Text = "中药用药方法";
            label7.TextAlign = ContentAlignment.TopRight;

            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.ForeColor = Color.Blue;
            label8.Location = new Point(25, 591);
            label8.Name = "label8";
            label8.Size = new Size(56, 17);
            label8.TabIndex = 392;
            label8.Text = "医师签名";
            label8.Click += Label8_Click;

            T医师签名.DropDownHeight = 300;
            T医师签名.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T医师签名.FormattingEnabled = true;
            T医师签名.IntegralHeight = false;
            T医师签名.Location = new Point(87, 587);
            T医师签名.Name = "T医师签名";
            T医师签名.Size = new Size(101, 25);
            T医师签名.TabIndex = 10;

            T诊疗过程描述.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T诊疗过程描述.Location = new Point(87, 422);
            T诊疗过程描述.Multiline = true;
            T诊疗过程描述.Name = "T诊疗过程描述";
            T诊疗过程描述.ScrollBars = ScrollBars.Both;
            T诊疗过程描述.Size = new Size(870, 50);
            T诊疗过程描述.TabIndex = 7;

            T医嘱内容.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T医嘱内容.Location = new Point(87, 368);
            T医嘱内容.Multiline = true;
            T医嘱内容.Name = "T医嘱内容";
            T医嘱内容.ScrollBars = ScrollBars.Both;
            T医嘱内容.Size = new Size(870, 50);
            T医嘱内容.TabIndex = 6;

            label6.BackColor = Color.Transparent;
            label6.Location = new Point(25, 422);
            label6.Name = "label6";
            label6.Size = new Size(56, 50);
            label6.TabIndex = 402;
            label6.Text = "诊疗过程描述";
            label6.TextAlign = ContentAlignment.TopRight;

            label13.AutoSize = true;
            label13.BackColor = Color.Transparent;
            label13.Location = new Point(25, 368);
            label13.Name = "label13";
            label13.Size = new Size(56, 17);
            label13.TabIndex = 401;
            label13.Text = "医嘱内容";
            label13.TextAlign = ContentAlignment.TopRight;

            T签名时间.CalendarFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T签名时间.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            T签名时间.Format = DateTimePickerFormat.Custom;
            T签名时间.Location = new Point(478, 588);
            T签名时间.Name = "T签名时间";
            T签名时间.ShowUpDown = true;
            T签名时间.Size = new Size(145, 23);
            T签名时间.TabIndex = 12;

            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.Location = new Point(413, 591);
            label11.Name = "label11";
            label11.Size = new Size(56, 17);
            label11.TabIndex = 404;
            label11.Text = "签名时间";

            T今后治疗方案.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T今后治疗方案.Location = new Point(87, 532);
            T今后治疗方案.Multiline = true;
            T今后治疗方案.Name = "T今后治疗方案";
            T今后治疗方案.ScrollBars = ScrollBars.Both;
            T今后治疗方案.Size = new Size(870, 50);
            T今后治疗方案.TabIndex = 9;

            T目前情况.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            T目前情况.Location = new Point(87, 478);
            T目前情况.Multiline = true;
            T目前情况.Name = "T目前情况";
            T目前情况.ScrollBars = ScrollBars.Both;
            T目前情况.Size = new Size(870, 50);
            T目前情况.TabIndex = 8;

            label5.BackColor = Color.Transparent;
            label5.Location = new Point(25, 532);
            label5.Name = "label5";
            label5.Size = new Size(56, 50);
            label5.TabIndex = 408;
            label5.Text = "今后治疗方案";
            label5.TextAlign = ContentAlignment.TopRight;

            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Location = new Point(25, 478);
            label9.Name = "label9";
            label9.Size = new Size(56, 17);
            label9.TabIndex = 407;
            label9.Text = "目前情况";
            label9.TextAlign = ContentAlignment.TopRight;

            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(984, 661);
            Controls.Add(T今后治疗方案);
            Controls.Add(T目前情况);
            Controls.Add(T诊疗过程描述);
            Controls.Add(T医嘱内容);
            Controls.Add(T中药用药方法);
            Controls.Add(T中药煎煮方法);
            Controls.Add(T治则治法);
            Controls.Add(T中医四诊观察结果);
            Controls.Add(T人院情况);
            Controls.Add(T主诉);
            Controls.Add(T签名时间);
            Controls.Add(label11);
            Controls.Add(B返回);
            Controls.Add(B保存);
            Controls.Add(T小结时间);
            Controls.Add(L患者信息);
            Controls.Add(T医师签名);
            Controls.Add(label19);
            Controls.Add(label5);
            Controls.Add(label9);
            Controls.Add(label6);
            Controls.Add(label13);
            Controls.Add(label8);
            Controls.Add(label7);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(label43);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            MaximizeBox = false;
            MaximumSize = new Size(1000, 700);
            MinimizeBox = false;
            MinimumSize = new Size(1000, 700);
            Name = "Frm阶段小结Edit";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "阶段小结";
            Load += FrmHyglEditLoad;
            Shown += FrmHyglEditShown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
