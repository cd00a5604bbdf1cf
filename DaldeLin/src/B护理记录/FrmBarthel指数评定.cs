/*
 * Shows a ten-item Barthel scoring form for one record, loads or builds a DataRow from it, and
 * saves the row through RunSqlCommon. Each item is a GroupBox of radio buttons whose names carry
 * both the item code and its score, as in "rCYZY_15". TextValue copies a row into the controls and
 * TextToDr copies the controls back into a row, both through _dictFiels. Jszf recomputes the total
 * and the highlighted band on load and after every radio change, and saving reads that total, so
 * it must run before TextToDr.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace DaldeLin.B护理记录 {
    public class FrmBarthel指数评定 : Form {
        /// <summary>
        /// In add mode this is replaced by a new row of the same table on save; in edit mode it is
        /// changed in place.
        /// </summary>
        private DataRow _drMain;
        /// <summary>
        /// "A" selects add mode; any other value is treated as edit.
        /// </summary>
        private readonly string _strAe;
        private readonly string _zyh;
        /// <summary>
        /// Keys must match both the radio-name prefix, without its leading "r", and the column
        /// prefix, because TextToDr builds column names from radio names while TextValue builds
        /// them from these keys.
        /// </summary>
        private readonly Dictionary<string, GroupBox> _dictFiels;
        private MyPanel myPanel1;
        private Button B返回;
        private Button B保存;
        private Label label6;
        private Label label10;
        private Label label2;
        private MyDateTimePicker T评定时间;
        private MyPanel myPanel2;
        private Label L患者信息;
        private MyTextBox T评定人;
        private GroupBox groupBox1;
        private RadioButton rJS_5;
        private Label label1;
        private GroupBox groupBox10;
        private RadioButton rSXLT_0;
        private RadioButton rSXLT_5;
        private RadioButton rSXLT_10;
        private GroupBox groupBox8;
        private RadioButton rCYZY_0;
        private RadioButton rCYZY_5;
        private RadioButton rCYZY_10;
        private RadioButton rCYZY_15;
        private GroupBox groupBox9;
        private RadioButton rPDXZ_0;
        private RadioButton rPDXZ_5;
        private RadioButton rPDXZ_10;
        private RadioButton rPDXZ_15;
        private GroupBox groupBox7;
        private RadioButton rRC_0;
        private RadioButton rRC_5;
        private RadioButton rRC_10;
        private GroupBox groupBox6;
        private RadioButton rKZXB_0;
        private RadioButton rKZXB_5;
        private RadioButton rKZXB_10;
        private GroupBox groupBox5;
        private RadioButton rKZDB_0;
        private RadioButton rKZDB_5;
        private RadioButton rKZDB_10;
        private GroupBox groupBox4;
        private RadioButton rCY_0;
        private RadioButton rCY_5;
        private RadioButton rCY_10;
        private GroupBox groupBox3;
        private RadioButton rXS_0;
        private RadioButton rXS_5;
        private GroupBox groupBox2;
        private RadioButton rXZ_0;
        private RadioButton rXZ_5;
        private GroupBox groupBox11;
        private Label L1;
        private Label T总分;
        private Label L4;
        private Label L3;
        private Label L2;
        private RadioButton rJS_0;
        private RadioButton rJS_10;
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private IContainer components = null;

        public FrmBarthel指数评定(DataRow drMain, string strAe, string zyh, string fzxx) {
            _drMain = drMain;
            _strAe = strAe;
            _zyh = zyh;
            InitializeComponent();
            L患者信息.Text = fzxx;
            // Built after InitializeComponent because the group box fields are null until then.
            _dictFiels = new Dictionary<string, GroupBox>() {
                { "JS",groupBox1 },
                { "XZ",groupBox2 },
                { "XS",groupBox3 },
                { "CY",groupBox4 },
                { "KZDB",groupBox5 },
                { "KZXB",groupBox6 },
                { "RC",groupBox7 },
                { "CYZY",groupBox8 },
                { "PDXZ",groupBox9 },
                { "SXLT",groupBox10 },
            };
        }

        private void FrmHyglEditLoad(object sender, EventArgs e) {
            // Edit mode fills the controls before Jszf so the total reflects the loaded scores
            // rather than the designer defaults.
            if (_strAe == "A") { Text += "--新增"; T评定人.Text = ZnCurrentClass.User.userXm; } else { Text += "--修改"; TextValue(_drMain); }
            Jszf();
        }

        private void FrmHyglEditShown(object sender, EventArgs e) {

        }
        #region 数据转换

        /// <summary>
        /// For "rCYZY_15" the split gives "CYZY" and "15", so CYZY1 gets the option text and CYZY2
        /// gets "15". The foreach cast requires every control in these group boxes to be a
        /// RadioButton.
        /// </summary>
        private void TextToDr(ref DataRow dr) {
            dr["ZYH"] = _zyh;
            dr["PDSJ"] = T评定时间.Value.ToDateTimeString();
            dr["PDR"] = T评定人.Text.Trim();
            dr["ZF"] = T总分.Text.ToInt();
            foreach (var item in _dictFiels) {
                foreach (RadioButton item2 in item.Value.Controls) {
                    if (item2.Checked) {
                        var str = item2.Name.Split('_');
                        dr[str[0].Substring(1) + "1"] = item2.Text;
                        dr[str[0].Substring(1) + "2"] = str[1];
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// If the stored score matches no radio in a group, that group keeps whatever option was
        /// already checked.
        /// </summary>
        private void TextValue(DataRow dr) {
            T评定时间.Text = dr["PDSJ"].ToStrTrim();
            T评定人.Text = dr["PDR"].ToStrTrim();
            foreach (var item in _dictFiels) {
                var iv = dr[item.Key + "2"].ToInt();
                foreach (RadioButton item2 in item.Value.Controls) {
                    var str = item2.Name.Split('_');
                    if (iv == str[1].ToInt()) {
                        item2.Checked = true;
                        break;
                    }
                }
            }
        }
        #endregion
        #region 按钮事件

        private void B保存_Click(object sender, EventArgs e) {
            if (_strAe == "A") {
                // The row is filled and attached to its table before RunDataAdd, and the returned
                // value is written back into "id".
                _drMain = _drMain.Table.NewRow();
                TextToDr(ref _drMain);
                _drMain.Table.Rows.Add(_drMain);
                _drMain["id"] = _runsqlcommon.RunDataAdd(_drMain);
            } else {
                TextToDr(ref _drMain);
                _runsqlcommon.RunDataEdit(_drMain);
            }
            SkqMess.Message("数据更新成功!", 1);
            Close();
        }

        private void B返回_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Sums the checked score of each group and marks one band label red. A maximal selection
        /// gives 10+5+5+10+10+10+10+15+15+10 = 100, which lights L4. The all-zero defaults give 0,
        /// which lights L1. All four labels are greyed first so only one band stays red.
        /// </summary>
        private void Jszf() {
            var jf = 0;
            foreach (var item in _dictFiels) {
                foreach (RadioButton item2 in item.Value.Controls) {
                    if (item2.Checked) {
                        var str = item2.Name.Split('_');
                        jf += str[1].ToInt();
                        break;
                    }
                }
            }
            L1.ForeColor = SystemColors.ControlDark;
            L2.ForeColor = SystemColors.ControlDark;
            L3.ForeColor = SystemColors.ControlDark;
            L4.ForeColor = SystemColors.ControlDark;
            if (jf <= 40) {
                L1.ForeColor = Color.Red;
            } else if (jf > 40 && jf <= 60) {
                L2.ForeColor = Color.Red;
            } else if (jf > 60 && jf < 100) {
                L3.ForeColor = Color.Red;
            } else if (jf == 100) {
                L4.ForeColor = Color.Red;
            }
            T总分.Text = jf.ToStr();
        }
        #endregion

        /// <summary>
        /// Fires for both the unchecked and the newly checked radio, so the total is recomputed
        /// twice per switch with the same result.
        /// </summary>
        private void R01_10_CheckedChanged(object sender, EventArgs e) {
            Jszf();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Every group starts with its "_0" radio checked, and all score radios share
        /// R01_10_CheckedChanged.
        /// </summary>
        private void InitializeComponent() {
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.L4 = new System.Windows.Forms.Label();
            this.L3 = new System.Windows.Forms.Label();
            this.L2 = new System.Windows.Forms.Label();
            this.L1 = new System.Windows.Forms.Label();
            this.T总分 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.rSXLT_0 = new System.Windows.Forms.RadioButton();
            this.rSXLT_5 = new System.Windows.Forms.RadioButton();
            this.rSXLT_10 = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rCYZY_0 = new System.Windows.Forms.RadioButton();
            this.rCYZY_5 = new System.Windows.Forms.RadioButton();
            this.rCYZY_10 = new System.Windows.Forms.RadioButton();
            this.rCYZY_15 = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.rPDXZ_0 = new System.Windows.Forms.RadioButton();
            this.rPDXZ_5 = new System.Windows.Forms.RadioButton();
            this.rPDXZ_10 = new System.Windows.Forms.RadioButton();
            this.rPDXZ_15 = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rRC_0 = new System.Windows.Forms.RadioButton();
            this.rRC_5 = new System.Windows.Forms.RadioButton();
            this.rRC_10 = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rKZXB_0 = new System.Windows.Forms.RadioButton();
            this.rKZXB_5 = new System.Windows.Forms.RadioButton();
            this.rKZXB_10 = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rKZDB_0 = new System.Windows.Forms.RadioButton();
            this.rKZDB_5 = new System.Windows.Forms.RadioButton();
            this.rKZDB_10 = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rCY_0 = new System.Windows.Forms.RadioButton();
            this.rCY_5 = new System.Windows.Forms.RadioButton();
            this.rCY_10 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rXS_0 = new System.Windows.Forms.RadioButton();
            this.rXS_5 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rXZ_0 = new System.Windows.Forms.RadioButton();
            this.rXZ_5 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rJS_0 = new System.Windows.Forms.RadioButton();
            this.rJS_5 = new System.Windows.Forms.RadioButton();
            this.rJS_10 = new System.Windows.Forms.RadioButton();
            this.T评定人 = new ZnCommon.MyControl.MyTextBox();
            this.T评定时间 = new ZnCommon.MyControl.MyDateTimePicker();
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.L患者信息 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.B返回 = new System.Windows.Forms.Button();
            this.B保存 = new System.Windows.Forms.Button();
            this.myPanel1.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.groupBox11);
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Controls.Add(this.groupBox10);
            this.myPanel1.Controls.Add(this.groupBox8);
            this.myPanel1.Controls.Add(this.groupBox9);
            this.myPanel1.Controls.Add(this.groupBox7);
            this.myPanel1.Controls.Add(this.groupBox6);
            this.myPanel1.Controls.Add(this.groupBox5);
            this.myPanel1.Controls.Add(this.groupBox4);
            this.myPanel1.Controls.Add(this.groupBox3);
            this.myPanel1.Controls.Add(this.groupBox2);
            this.myPanel1.Controls.Add(this.groupBox1);
            this.myPanel1.Controls.Add(this.T评定人);
            this.myPanel1.Controls.Add(this.T评定时间);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Controls.Add(this.label10);
            this.myPanel1.Controls.Add(this.label2);
            this.myPanel1.Controls.Add(this.label6);
            this.myPanel1.Controls.Add(this.B返回);
            this.myPanel1.Controls.Add(this.B保存);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(854, 601);
            this.myPanel1.TabIndex = 0;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.L4);
            this.groupBox11.Controls.Add(this.L3);
            this.groupBox11.Controls.Add(this.L2);
            this.groupBox11.Controls.Add(this.L1);
            this.groupBox11.Controls.Add(this.T总分);
            this.groupBox11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox11.Location = new System.Drawing.Point(30, 400);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(785, 100);
            this.groupBox11.TabIndex = 222;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "测评结果：";
            // 
            // L4
            // 
            this.L4.AutoSize = true;
            this.L4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.L4.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.L4.Location = new System.Drawing.Point(198, 74);
            this.L4.Name = "L4";
            this.L4.Size = new System.Drawing.Size(144, 17);
            this.L4.TabIndex = 226;
            this.L4.Text = "（4）100分为无需依赖。";
            // 
            // L3
            // 
            this.L3.AutoSize = true;
            this.L3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.L3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.L3.Location = new System.Drawing.Point(198, 55);
            this.L3.Name = "L3";
            this.L3.Size = new System.Drawing.Size(336, 17);
            this.L3.TabIndex = 225;
            this.L3.Text = "（3）61-99分为轻度依赖。（指导、协助病人完成生活护理）";
            // 
            // L2
            // 
            this.L2.AutoSize = true;
            this.L2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.L2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.L2.Location = new System.Drawing.Point(198, 36);
            this.L2.Name = "L2";
            this.L2.Size = new System.Drawing.Size(588, 17);
            this.L2.TabIndex = 224;
            this.L2.Text = "（2）41-60分为中度依赖，每周评估一次。（防跌倒、坠床、压疮、留陪伴、指导、协助病人完成生活护理）";
            // 
            // L1
            // 
            this.L1.AutoSize = true;
            this.L1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.L1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.L1.Location = new System.Drawing.Point(198, 17);
            this.L1.Name = "L1";
            this.L1.Size = new System.Drawing.Size(518, 17);
            this.L1.TabIndex = 223;
            this.L1.Text = "（1）≤40分为重度依赖，每周评估两次。（防跌倒、坠床、压疮、留陪伴、帮助完成生活护理）";
            // 
            // T总分
            // 
            this.T总分.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.T总分.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T总分.ForeColor = System.Drawing.Color.Red;
            this.T总分.Location = new System.Drawing.Point(19, 33);
            this.T总分.Name = "T总分";
            this.T总分.Size = new System.Drawing.Size(110, 48);
            this.T总分.TabIndex = 222;
            this.T总分.Text = "总分";
            this.T总分.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(313, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(241, 35);
            this.label1.TabIndex = 221;
            this.label1.Text = "Barthel指数评定表";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.rSXLT_0);
            this.groupBox10.Controls.Add(this.rSXLT_5);
            this.groupBox10.Controls.Add(this.rSXLT_10);
            this.groupBox10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox10.ForeColor = System.Drawing.Color.Navy;
            this.groupBox10.Location = new System.Drawing.Point(431, 333);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(384, 54);
            this.groupBox10.TabIndex = 9;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "10．上下楼梯：";
            // 
            // rSXLT_0
            // 
            this.rSXLT_0.AutoSize = true;
            this.rSXLT_0.Checked = true;
            this.rSXLT_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rSXLT_0.ForeColor = System.Drawing.Color.Black;
            this.rSXLT_0.Location = new System.Drawing.Point(196, 24);
            this.rSXLT_0.Name = "rSXLT_0";
            this.rSXLT_0.Size = new System.Drawing.Size(86, 21);
            this.rSXLT_0.TabIndex = 214;
            this.rSXLT_0.TabStop = true;
            this.rSXLT_0.Text = "需极大帮助";
            this.rSXLT_0.UseVisualStyleBackColor = true;
            this.rSXLT_0.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // rSXLT_5
            // 
            this.rSXLT_5.AutoSize = true;
            this.rSXLT_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rSXLT_5.ForeColor = System.Drawing.Color.Black;
            this.rSXLT_5.Location = new System.Drawing.Point(100, 24);
            this.rSXLT_5.Name = "rSXLT_5";
            this.rSXLT_5.Size = new System.Drawing.Size(86, 21);
            this.rSXLT_5.TabIndex = 213;
            this.rSXLT_5.Text = "需部分帮助";
            this.rSXLT_5.UseVisualStyleBackColor = true;
            this.rSXLT_5.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // rSXLT_10
            // 
            this.rSXLT_10.AutoSize = true;
            this.rSXLT_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rSXLT_10.ForeColor = System.Drawing.Color.Black;
            this.rSXLT_10.Location = new System.Drawing.Point(16, 24);
            this.rSXLT_10.Name = "rSXLT_10";
            this.rSXLT_10.Size = new System.Drawing.Size(74, 21);
            this.rSXLT_10.TabIndex = 212;
            this.rSXLT_10.Text = "完全独立";
            this.rSXLT_10.UseVisualStyleBackColor = true;
            this.rSXLT_10.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rCYZY_0);
            this.groupBox8.Controls.Add(this.rCYZY_5);
            this.groupBox8.Controls.Add(this.rCYZY_10);
            this.groupBox8.Controls.Add(this.rCYZY_15);
            this.groupBox8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox8.ForeColor = System.Drawing.Color.Navy;
            this.groupBox8.Location = new System.Drawing.Point(431, 270);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(384, 54);
            this.groupBox8.TabIndex = 7;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "8．床椅转移：";
            // 
            // rCYZY_0
            // 
            this.rCYZY_0.AutoSize = true;
            this.rCYZY_0.Checked = true;
            this.rCYZY_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rCYZY_0.ForeColor = System.Drawing.Color.Black;
            this.rCYZY_0.Location = new System.Drawing.Point(292, 24);
            this.rCYZY_0.Name = "rCYZY_0";
            this.rCYZY_0.Size = new System.Drawing.Size(74, 21);
            this.rCYZY_0.TabIndex = 215;
            this.rCYZY_0.TabStop = true;
            this.rCYZY_0.Text = "完全依赖";
            this.rCYZY_0.UseVisualStyleBackColor = true;
            this.rCYZY_0.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // rCYZY_5
            // 
            this.rCYZY_5.AutoSize = true;
            this.rCYZY_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rCYZY_5.ForeColor = System.Drawing.Color.Black;
            this.rCYZY_5.Location = new System.Drawing.Point(196, 24);
            this.rCYZY_5.Name = "rCYZY_5";
            this.rCYZY_5.Size = new System.Drawing.Size(86, 21);
            this.rCYZY_5.TabIndex = 214;
            this.rCYZY_5.Text = "需极大帮助";
            this.rCYZY_5.UseVisualStyleBackColor = true;
            this.rCYZY_5.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // rCYZY_10
            // 
            this.rCYZY_10.AutoSize = true;
            this.rCYZY_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rCYZY_10.ForeColor = System.Drawing.Color.Black;
            this.rCYZY_10.Location = new System.Drawing.Point(100, 24);
            this.rCYZY_10.Name = "rCYZY_10";
            this.rCYZY_10.Size = new System.Drawing.Size(86, 21);
            this.rCYZY_10.TabIndex = 213;
            this.rCYZY_10.Text = "需部分帮助";
            this.rCYZY_10.UseVisualStyleBackColor = true;
            this.rCYZY_10.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // rCYZY_15
            // 
            this.rCYZY_15.AutoSize = true;
            this.rCYZY_15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rCYZY_15.ForeColor = System.Drawing.Color.Black;
            this.rCYZY_15.Location = new System.Drawing.Point(16, 24);
            this.rCYZY_15.Name = "rCYZY_15";
            this.rCYZY_15.Size = new System.Drawing.Size(74, 21);
            this.rCYZY_15.TabIndex = 212;
            this.rCYZY_15.Text = "完全独立";
            this.rCYZY_15.UseVisualStyleBackColor = true;
            this.rCYZY_15.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.rPDXZ_0);
            this.groupBox9.Controls.Add(this.rPDXZ_5);
            this.groupBox9.Controls.Add(this.rPDXZ_10);
            this.groupBox9.Controls.Add(this.rPDXZ_15);
            this.groupBox9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox9.ForeColor = System.Drawing.Color.Navy;
            this.groupBox9.Location = new System.Drawing.Point(30, 333);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(384, 54);
            this.groupBox9.TabIndex = 8;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "9．平地行走：";
            // 
            // rPDXZ_0
            // 
            this.rPDXZ_0.AutoSize = true;
            this.rPDXZ_0.Checked = true;
            this.rPDXZ_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rPDXZ_0.ForeColor = System.Drawing.Color.Black;
            this.rPDXZ_0.Location = new System.Drawing.Point(292, 24);
            this.rPDXZ_0.Name = "rPDXZ_0";
            this.rPDXZ_0.Size = new System.Drawing.Size(74, 21);
            this.rPDXZ_0.TabIndex = 215;
            this.rPDXZ_0.TabStop = true;
            this.rPDXZ_0.Text = "完全依赖";
            this.rPDXZ_0.UseVisualStyleBackColor = true;
            this.rPDXZ_0.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // rPDXZ_5
            // 
            this.rPDXZ_5.AutoSize = true;
            this.rPDXZ_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rPDXZ_5.ForeColor = System.Drawing.Color.Black;
            this.rPDXZ_5.Location = new System.Drawing.Point(196, 24);
            this.rPDXZ_5.Name = "rPDXZ_5";
            this.rPDXZ_5.Size = new System.Drawing.Size(86, 21);
            this.rPDXZ_5.TabIndex = 214;
            this.rPDXZ_5.Text = "需极大帮助";
            this.rPDXZ_5.UseVisualStyleBackColor = true;
            this.rPDXZ_5.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // rPDXZ_10
            // 
            this.rPDXZ_10.AutoSize = true;
            this.rPDXZ_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rPDXZ_10.ForeColor = System.Drawing.Color.Black;
            this.rPDXZ_10.Location = new System.Drawing.Point(100, 24);
            this.rPDXZ_10.Name = "rPDXZ_10";
            this.rPDXZ_10.Size = new System.Drawing.Size(86, 21);
            this.rPDXZ_10.TabIndex = 213;
            this.rPDXZ_10.Text = "需部分帮助";
            this.rPDXZ_10.UseVisualStyleBackColor = true;
            this.rPDXZ_10.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // rPDXZ_15
            // 
            this.rPDXZ_15.AutoSize = true;
            this.rPDXZ_15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rPDXZ_15.ForeColor = System.Drawing.Color.Black;
            this.rPDXZ_15.Location = new System.Drawing.Point(16, 24);
            this.rPDXZ_15.Name = "rPDXZ_15";
            this.rPDXZ_15.Size = new System.Drawing.Size(74, 21);
            this.rPDXZ_15.TabIndex = 212;
            this.rPDXZ_15.Text = "完全独立";
            this.rPDXZ_15.UseVisualStyleBackColor = true;
            this.rPDXZ_15.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.rRC_0);
            this.groupBox7.Controls.Add(this.rRC_5);
            this.groupBox7.Controls.Add(this.rRC_10);
            this.groupBox7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox7.ForeColor = System.Drawing.Color.Navy;
            this.groupBox7.Location = new System.Drawing.Point(30, 270);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(384, 54);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "7．如厕：包括擦净、整理衣裤、冲水等过程";
            // 
            // rRC_0
            // 
            this.rRC_0.AutoSize = true;
            this.rRC_0.Checked = true;
            this.rRC_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rRC_0.ForeColor = System.Drawing.Color.Black;
            this.rRC_0.Location = new System.Drawing.Point(196, 24);
            this.rRC_0.Name = "rRC_0";
            this.rRC_0.Size = new System.Drawing.Size(86, 21);
            this.rRC_0.TabIndex = 214;
            this.rRC_0.TabStop = true;
            this.rRC_0.Text = "需极大帮助";
            this.rRC_0.UseVisualStyleBackColor = true;
            this.rRC_0.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // rRC_5
            // 
            this.rRC_5.AutoSize = true;
            this.rRC_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rRC_5.ForeColor = System.Drawing.Color.Black;
            this.rRC_5.Location = new System.Drawing.Point(100, 24);
            this.rRC_5.Name = "rRC_5";
            this.rRC_5.Size = new System.Drawing.Size(86, 21);
            this.rRC_5.TabIndex = 213;
            this.rRC_5.Text = "需部分帮助";
            this.rRC_5.UseVisualStyleBackColor = true;
            this.rRC_5.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // rRC_10
            // 
            this.rRC_10.AutoSize = true;
            this.rRC_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rRC_10.ForeColor = System.Drawing.Color.Black;
            this.rRC_10.Location = new System.Drawing.Point(16, 24);
            this.rRC_10.Name = "rRC_10";
            this.rRC_10.Size = new System.Drawing.Size(74, 21);
            this.rRC_10.TabIndex = 212;
            this.rRC_10.Text = "完全独立";
            this.rRC_10.UseVisualStyleBackColor = true;
            this.rRC_10.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rKZXB_0);
            this.groupBox6.Controls.Add(this.rKZXB_5);
            this.groupBox6.Controls.Add(this.rKZXB_10);
            this.groupBox6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox6.ForeColor = System.Drawing.Color.Navy;
            this.groupBox6.Location = new System.Drawing.Point(431, 207);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(384, 54);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "6．控制小便：";
            // 
            // rKZXB_0
            // 
            this.rKZXB_0.AutoSize = true;
            this.rKZXB_0.Checked = true;
            this.rKZXB_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rKZXB_0.ForeColor = System.Drawing.Color.Black;
            this.rKZXB_0.Location = new System.Drawing.Point(196, 24);
            this.rKZXB_0.Name = "rKZXB_0";
            this.rKZXB_0.Size = new System.Drawing.Size(74, 21);
            this.rKZXB_0.TabIndex = 214;
            this.rKZXB_0.TabStop = true;
            this.rKZXB_0.Text = "完全失控";
            this.rKZXB_0.UseVisualStyleBackColor = true;
            this.rKZXB_0.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // rKZXB_5
            // 
            this.rKZXB_5.AutoSize = true;
            this.rKZXB_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rKZXB_5.ForeColor = System.Drawing.Color.Black;
            this.rKZXB_5.Location = new System.Drawing.Point(100, 24);
            this.rKZXB_5.Name = "rKZXB_5";
            this.rKZXB_5.Size = new System.Drawing.Size(74, 21);
            this.rKZXB_5.TabIndex = 213;
            this.rKZXB_5.Text = "偶尔失控";
            this.rKZXB_5.UseVisualStyleBackColor = true;
            this.rKZXB_5.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // rKZXB_10
            // 
            this.rKZXB_10.AutoSize = true;
            this.rKZXB_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rKZXB_10.ForeColor = System.Drawing.Color.Black;
            this.rKZXB_10.Location = new System.Drawing.Point(16, 24);
            this.rKZXB_10.Name = "rKZXB_10";
            this.rKZXB_10.Size = new System.Drawing.Size(62, 21);
            this.rKZXB_10.TabIndex = 212;
            this.rKZXB_10.Text = "可控制";
            this.rKZXB_10.UseVisualStyleBackColor = true;
            this.rKZXB_10.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rKZDB_0);
            this.groupBox5.Controls.Add(this.rKZDB_5);
            this.groupBox5.Controls.Add(this.rKZDB_10);
            this.groupBox5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox5.ForeColor = System.Drawing.Color.Navy;
            this.groupBox5.Location = new System.Drawing.Point(30, 207);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(384, 54);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "5．控制大便：";
            // 
            // rKZDB_0
            // 
            this.rKZDB_0.AutoSize = true;
            this.rKZDB_0.Checked = true;
            this.rKZDB_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rKZDB_0.ForeColor = System.Drawing.Color.Black;
            this.rKZDB_0.Location = new System.Drawing.Point(196, 24);
            this.rKZDB_0.Name = "rKZDB_0";
            this.rKZDB_0.Size = new System.Drawing.Size(74, 21);
            this.rKZDB_0.TabIndex = 214;
            this.rKZDB_0.TabStop = true;
            this.rKZDB_0.Text = "完全失控";
            this.rKZDB_0.UseVisualStyleBackColor = true;
            this.rKZDB_0.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // rKZDB_5
            // 
            this.rKZDB_5.AutoSize = true;
            this.rKZDB_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rKZDB_5.ForeColor = System.Drawing.Color.Black;
            this.rKZDB_5.Location = new System.Drawing.Point(100, 24);
            this.rKZDB_5.Name = "rKZDB_5";
            this.rKZDB_5.Size = new System.Drawing.Size(74, 21);
            this.rKZDB_5.TabIndex = 213;
            this.rKZDB_5.Text = "偶尔失控";
            this.rKZDB_5.UseVisualStyleBackColor = true;
            this.rKZDB_5.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // rKZDB_10
            // 
            this.rKZDB_10.AutoSize = true;
            this.rKZDB_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rKZDB_10.ForeColor = System.Drawing.Color.Black;
            this.rKZDB_10.Location = new System.Drawing.Point(16, 24);
            this.rKZDB_10.Name = "rKZDB_10";
            this.rKZDB_10.Size = new System.Drawing.Size(62, 21);
            this.rKZDB_10.TabIndex = 212;
            this.rKZDB_10.Text = "可控制";
            this.rKZDB_10.UseVisualStyleBackColor = true;
            this.rKZDB_10.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rCY_0);
            this.groupBox4.Controls.Add(this.rCY_5);
            this.groupBox4.Controls.Add(this.rCY_10);
            this.groupBox4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.ForeColor = System.Drawing.Color.Navy;
            this.groupBox4.Location = new System.Drawing.Point(431, 144);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(384, 54);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "4．穿衣：包括穿/脱衣服、系扣子、拉拉链、穿/脱鞋袜、系鞋带等";
            // 
            // rCY_0
            // 
            this.rCY_0.AutoSize = true;
            this.rCY_0.Checked = true;
            this.rCY_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rCY_0.ForeColor = System.Drawing.Color.Black;
            this.rCY_0.Location = new System.Drawing.Point(196, 24);
            this.rCY_0.Name = "rCY_0";
            this.rCY_0.Size = new System.Drawing.Size(86, 21);
            this.rCY_0.TabIndex = 214;
            this.rCY_0.TabStop = true;
            this.rCY_0.Text = "需极大帮助";
            this.rCY_0.UseVisualStyleBackColor = true;
            this.rCY_0.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // rCY_5
            // 
            this.rCY_5.AutoSize = true;
            this.rCY_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rCY_5.ForeColor = System.Drawing.Color.Black;
            this.rCY_5.Location = new System.Drawing.Point(100, 24);
            this.rCY_5.Name = "rCY_5";
            this.rCY_5.Size = new System.Drawing.Size(86, 21);
            this.rCY_5.TabIndex = 213;
            this.rCY_5.Text = "需部分帮助";
            this.rCY_5.UseVisualStyleBackColor = true;
            this.rCY_5.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // rCY_10
            // 
            this.rCY_10.AutoSize = true;
            this.rCY_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rCY_10.ForeColor = System.Drawing.Color.Black;
            this.rCY_10.Location = new System.Drawing.Point(16, 24);
            this.rCY_10.Name = "rCY_10";
            this.rCY_10.Size = new System.Drawing.Size(74, 21);
            this.rCY_10.TabIndex = 212;
            this.rCY_10.Text = "完全独立";
            this.rCY_10.UseVisualStyleBackColor = true;
            this.rCY_10.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rXS_0);
            this.groupBox3.Controls.Add(this.rXS_5);
            this.groupBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.ForeColor = System.Drawing.Color.Navy;
            this.groupBox3.Location = new System.Drawing.Point(30, 144);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(384, 54);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "3．修饰：包括洗脸、刷牙、梳头、刮脸等";
            // 
            // rXS_0
            // 
            this.rXS_0.AutoSize = true;
            this.rXS_0.Checked = true;
            this.rXS_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rXS_0.ForeColor = System.Drawing.Color.Black;
            this.rXS_0.Location = new System.Drawing.Point(100, 24);
            this.rXS_0.Name = "rXS_0";
            this.rXS_0.Size = new System.Drawing.Size(86, 21);
            this.rXS_0.TabIndex = 213;
            this.rXS_0.TabStop = true;
            this.rXS_0.Text = "需部分帮助";
            this.rXS_0.UseVisualStyleBackColor = true;
            this.rXS_0.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // rXS_5
            // 
            this.rXS_5.AutoSize = true;
            this.rXS_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rXS_5.ForeColor = System.Drawing.Color.Black;
            this.rXS_5.Location = new System.Drawing.Point(16, 24);
            this.rXS_5.Name = "rXS_5";
            this.rXS_5.Size = new System.Drawing.Size(74, 21);
            this.rXS_5.TabIndex = 212;
            this.rXS_5.Text = "完全独立";
            this.rXS_5.UseVisualStyleBackColor = true;
            this.rXS_5.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rXZ_0);
            this.groupBox2.Controls.Add(this.rXZ_5);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.ForeColor = System.Drawing.Color.Navy;
            this.groupBox2.Location = new System.Drawing.Point(431, 81);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(384, 54);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "2．洗澡：";
            // 
            // rXZ_0
            // 
            this.rXZ_0.AutoSize = true;
            this.rXZ_0.Checked = true;
            this.rXZ_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rXZ_0.ForeColor = System.Drawing.Color.Black;
            this.rXZ_0.Location = new System.Drawing.Point(100, 24);
            this.rXZ_0.Name = "rXZ_0";
            this.rXZ_0.Size = new System.Drawing.Size(86, 21);
            this.rXZ_0.TabIndex = 213;
            this.rXZ_0.TabStop = true;
            this.rXZ_0.Text = "需部分帮助";
            this.rXZ_0.UseVisualStyleBackColor = true;
            this.rXZ_0.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // rXZ_5
            // 
            this.rXZ_5.AutoSize = true;
            this.rXZ_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rXZ_5.ForeColor = System.Drawing.Color.Black;
            this.rXZ_5.Location = new System.Drawing.Point(16, 24);
            this.rXZ_5.Name = "rXZ_5";
            this.rXZ_5.Size = new System.Drawing.Size(74, 21);
            this.rXZ_5.TabIndex = 212;
            this.rXZ_5.Text = "完全独立";
            this.rXZ_5.UseVisualStyleBackColor = true;
            this.rXZ_5.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rJS_0);
            this.groupBox1.Controls.Add(this.rJS_5);
            this.groupBox1.Controls.Add(this.rJS_10);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.ForeColor = System.Drawing.Color.Navy;
            this.groupBox1.Location = new System.Drawing.Point(30, 81);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(384, 54);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "1．进食：指用合适的餐具将食物由容器送到口中";
            // 
            // rJS_0
            // 
            this.rJS_0.AutoSize = true;
            this.rJS_0.Checked = true;
            this.rJS_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rJS_0.ForeColor = System.Drawing.Color.Black;
            this.rJS_0.Location = new System.Drawing.Point(196, 24);
            this.rJS_0.Name = "rJS_0";
            this.rJS_0.Size = new System.Drawing.Size(86, 21);
            this.rJS_0.TabIndex = 214;
            this.rJS_0.TabStop = true;
            this.rJS_0.Text = "需极大帮助";
            this.rJS_0.UseVisualStyleBackColor = true;
            this.rJS_0.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // rJS_5
            // 
            this.rJS_5.AutoSize = true;
            this.rJS_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rJS_5.ForeColor = System.Drawing.Color.Black;
            this.rJS_5.Location = new System.Drawing.Point(100, 24);
            this.rJS_5.Name = "rJS_5";
            this.rJS_5.Size = new System.Drawing.Size(86, 21);
            this.rJS_5.TabIndex = 213;
            this.rJS_5.Text = "需部分帮助";
            this.rJS_5.UseVisualStyleBackColor = true;
            this.rJS_5.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // rJS_10
            // 
            this.rJS_10.AutoSize = true;
            this.rJS_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rJS_10.ForeColor = System.Drawing.Color.Black;
            this.rJS_10.Location = new System.Drawing.Point(16, 24);
            this.rJS_10.Name = "rJS_10";
            this.rJS_10.Size = new System.Drawing.Size(74, 21);
            this.rJS_10.TabIndex = 212;
            this.rJS_10.Text = "完全独立";
            this.rJS_10.UseVisualStyleBackColor = true;
            this.rJS_10.CheckedChanged += new System.EventHandler(this.R01_10_CheckedChanged);
            // 
            // T评定人
            // 
            this.T评定人.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T评定人.Location = new System.Drawing.Point(692, 508);
            this.T评定人.Name = "T评定人";
            this.T评定人.Size = new System.Drawing.Size(113, 23);
            this.T评定人.TabIndex = 35;
            // 
            // T评定时间
            // 
            this.T评定时间.CalendarFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T评定时间.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.T评定时间.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.T评定时间.Location = new System.Drawing.Point(478, 508);
            this.T评定时间.Name = "T评定时间";
            this.T评定时间.ShowUpDown = true;
            this.T评定时间.Size = new System.Drawing.Size(146, 23);
            this.T评定时间.TabIndex = 34;
            // 
            // myPanel2
            // 
            this.myPanel2.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel2.Controls.Add(this.L患者信息);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(854, 32);
            this.myPanel2.TabIndex = 185;
            // 
            // L患者信息
            // 
            this.L患者信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L患者信息.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.L患者信息.Location = new System.Drawing.Point(0, 0);
            this.L患者信息.Name = "L患者信息";
            this.L患者信息.Size = new System.Drawing.Size(854, 32);
            this.L患者信息.TabIndex = 136;
            this.L患者信息.Text = "患者信息";
            this.L患者信息.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(644, 511);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 17);
            this.label10.TabIndex = 177;
            this.label10.Text = "评定人";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(418, 511);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 138;
            this.label2.Text = "评定时间";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(-18, 542);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(940, 1);
            this.label6.TabIndex = 85;
            // 
            // B返回
            // 
            this.B返回.AutoSize = true;
            this.B返回.Image = global::DaldeLin.Properties.Resources.exit;
            this.B返回.Location = new System.Drawing.Point(645, 556);
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(97, 28);
            this.B返回.TabIndex = 11;
            this.B返回.Text = "返回[&X]";
            this.B返回.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B返回.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B返回.UseVisualStyleBackColor = true;
            this.B返回.Click += new System.EventHandler(this.B返回_Click);
            // 
            // B保存
            // 
            this.B保存.AutoSize = true;
            this.B保存.Image = global::DaldeLin.Properties.Resources.save1;
            this.B保存.Location = new System.Drawing.Point(516, 556);
            this.B保存.Name = "B保存";
            this.B保存.Size = new System.Drawing.Size(97, 28);
            this.B保存.TabIndex = 10;
            this.B保存.Text = "保存[&S]";
            this.B保存.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B保存.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B保存.UseVisualStyleBackColor = true;
            this.B保存.Click += new System.EventHandler(this.B保存_Click);
            // 
            // FrmBarthel指数评定
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(854, 601);
            this.Controls.Add(this.myPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(870, 640);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(870, 640);
            this.Name = "FrmBarthel指数评定";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Barthel指数评定表";
            this.Load += new System.EventHandler(this.FrmHyglEditLoad);
            this.Shown += new System.EventHandler(this.FrmHyglEditShown);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
