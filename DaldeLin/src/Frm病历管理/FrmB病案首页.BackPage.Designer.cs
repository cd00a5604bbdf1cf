using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon;

namespace DaldeLin.Frm病历管理
{
    partial class FrmB病案首页
    {

        /// <summary>
        /// Only sets properties and handlers, so every control must already be constructed.
        /// </summary>
        private void InitializeComponentPart5()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmB病案首页));
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(56, 17);
            this.label33.TabIndex = 1223;
            this.label33.Text = "入院病情";
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(230, 7);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 17);
            this.label24.TabIndex = 1222;
            this.label24.Text = "疾病编码";
            this.label22.BackColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(-11, 30);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(720, 1);
            this.label22.TabIndex = 1221;
            this.label22.Text = "病案号";
            this.T质控护士.BackColor = System.Drawing.Color.White;
            this.T质控护士.BorderColor = System.Drawing.Color.DimGray;
            this.T质控护士.DropDownHeight = 200;
            this.T质控护士.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T质控护士.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T质控护士.ForeColor = System.Drawing.Color.MediumBlue;
            this.T质控护士.FormattingEnabled = true;
            this.T质控护士.IntegralHeight = false;
            this.T质控护士.Location = new System.Drawing.Point(433, 607);
            this.T质控护士.Name = "T质控护士";
            this.T质控护士.Size = new System.Drawing.Size(85, 25);
            this.T质控护士.TabIndex = 89;
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(211, 611);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(56, 17);
            this.label85.TabIndex = 234;
            this.label85.Text = "质控医师";
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(370, 611);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(56, 17);
            this.label92.TabIndex = 233;
            this.label92.Text = "质控护士";
            this.T质控医师.BackColor = System.Drawing.Color.White;
            this.T质控医师.BorderColor = System.Drawing.Color.DimGray;
            this.T质控医师.DropDownHeight = 200;
            this.T质控医师.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T质控医师.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T质控医师.ForeColor = System.Drawing.Color.MediumBlue;
            this.T质控医师.FormattingEnabled = true;
            this.T质控医师.IntegralHeight = false;
            this.T质控医师.Location = new System.Drawing.Point(274, 607);
            this.T质控医师.Name = "T质控医师";
            this.T质控医师.Size = new System.Drawing.Size(85, 25);
            this.T质控医师.TabIndex = 88;
            this.T编码员.BackColor = System.Drawing.Color.White;
            this.T编码员.BorderColor = System.Drawing.Color.DimGray;
            this.T编码员.DropDownHeight = 200;
            this.T编码员.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T编码员.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T编码员.ForeColor = System.Drawing.Color.MediumBlue;
            this.T编码员.FormattingEnabled = true;
            this.T编码员.IntegralHeight = false;
            this.T编码员.Location = new System.Drawing.Point(591, 574);
            this.T编码员.Name = "T编码员";
            this.T编码员.Size = new System.Drawing.Size(95, 25);
            this.T编码员.TabIndex = 86;
            this.T责任护士.BackColor = System.Drawing.Color.White;
            this.T责任护士.BorderColor = System.Drawing.Color.DimGray;
            this.T责任护士.DropDownHeight = 200;
            this.T责任护士.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T责任护士.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T责任护士.ForeColor = System.Drawing.Color.MediumBlue;
            this.T责任护士.FormattingEnabled = true;
            this.T责任护士.IntegralHeight = false;
            this.T责任护士.Location = new System.Drawing.Point(79, 574);
            this.T责任护士.Name = "T责任护士";
            this.T责任护士.Size = new System.Drawing.Size(86, 25);
            this.T责任护士.TabIndex = 83;
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(370, 579);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(56, 17);
            this.label93.TabIndex = 229;
            this.label93.Text = "实习医师";
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(16, 579);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(56, 17);
            this.label94.TabIndex = 228;
            this.label94.Text = "责任护士";
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(211, 579);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(56, 17);
            this.label95.TabIndex = 227;
            this.label95.Text = "进修医师";
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(530, 579);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(52, 17);
            this.label96.TabIndex = 226;
            this.label96.Text = "编 码 员";
            this.T实习医师.BackColor = System.Drawing.Color.White;
            this.T实习医师.BorderColor = System.Drawing.Color.DimGray;
            this.T实习医师.DropDownHeight = 200;
            this.T实习医师.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T实习医师.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T实习医师.ForeColor = System.Drawing.Color.MediumBlue;
            this.T实习医师.FormattingEnabled = true;
            this.T实习医师.IntegralHeight = false;
            this.T实习医师.Location = new System.Drawing.Point(433, 574);
            this.T实习医师.Name = "T实习医师";
            this.T实习医师.Size = new System.Drawing.Size(86, 25);
            this.T实习医师.TabIndex = 85;
            this.T进修医师.BackColor = System.Drawing.Color.White;
            this.T进修医师.BorderColor = System.Drawing.Color.DimGray;
            this.T进修医师.DropDownHeight = 200;
            this.T进修医师.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T进修医师.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T进修医师.ForeColor = System.Drawing.Color.MediumBlue;
            this.T进修医师.FormattingEnabled = true;
            this.T进修医师.IntegralHeight = false;
            this.T进修医师.Location = new System.Drawing.Point(274, 574);
            this.T进修医师.Name = "T进修医师";
            this.T进修医师.Size = new System.Drawing.Size(86, 25);
            this.T进修医师.TabIndex = 84;
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(530, 611);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(56, 17);
            this.label97.TabIndex = 218;
            this.label97.Text = "质控日期";
            this.T病案质量.BackColor = System.Drawing.Color.White;
            this.T病案质量.BorderColor = System.Drawing.Color.DimGray;
            this.T病案质量.DropDownHeight = 200;
            this.T病案质量.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T病案质量.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T病案质量.ForeColor = System.Drawing.Color.MediumBlue;
            this.T病案质量.FormattingEnabled = true;
            this.T病案质量.IntegralHeight = false;
            this.T病案质量.Items.AddRange(new object[] {"甲",
            "乙",
            "丙"});
            this.T病案质量.Location = new System.Drawing.Point(79, 607);
            this.T病案质量.Name = "T病案质量";
            this.T病案质量.Size = new System.Drawing.Size(39, 25);
            this.T病案质量.TabIndex = 87;
            this.T住院医师.BackColor = System.Drawing.Color.White;
            this.T住院医师.BorderColor = System.Drawing.Color.DimGray;
            this.T住院医师.DropDownHeight = 200;
            this.T住院医师.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T住院医师.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T住院医师.ForeColor = System.Drawing.Color.MediumBlue;
            this.T住院医师.FormattingEnabled = true;
            this.T住院医师.IntegralHeight = false;
            this.T住院医师.Location = new System.Drawing.Point(591, 548);
            this.T住院医师.Name = "T住院医师";
            this.T住院医师.Size = new System.Drawing.Size(95, 25);
            this.T住院医师.TabIndex = 82;
            this.T主任医师.BackColor = System.Drawing.Color.White;
            this.T主任医师.BorderColor = System.Drawing.Color.DimGray;
            this.T主任医师.DropDownHeight = 200;
            this.T主任医师.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T主任医师.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T主任医师.ForeColor = System.Drawing.Color.MediumBlue;
            this.T主任医师.FormattingEnabled = true;
            this.T主任医师.IntegralHeight = false;
            this.T主任医师.Location = new System.Drawing.Point(274, 548);
            this.T主任医师.Name = "T主任医师";
            this.T主任医师.Size = new System.Drawing.Size(86, 25);
            this.T主任医师.TabIndex = 80;
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(370, 552);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(56, 17);
            this.label98.TabIndex = 211;
            this.label98.Text = "主治医师";
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(175, 552);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(88, 17);
            this.label99.TabIndex = 210;
            this.label99.Text = "主(副主)任医师";
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(16, 552);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(52, 17);
            this.label100.TabIndex = 209;
            this.label100.Text = "科 主 任";
            this.label103.AutoSize = true;
            this.label103.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label103.Location = new System.Drawing.Point(120, 611);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(82, 17);
            this.label103.TabIndex = 205;
            this.label103.Text = "1.甲 2.乙 3.丙";
            this.T死亡患者尸检.BackColor = System.Drawing.Color.White;
            this.T死亡患者尸检.BorderColor = System.Drawing.Color.DimGray;
            this.T死亡患者尸检.DropDownHeight = 200;
            this.T死亡患者尸检.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T死亡患者尸检.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T死亡患者尸检.ForeColor = System.Drawing.Color.MediumBlue;
            this.T死亡患者尸检.FormattingEnabled = true;
            this.T死亡患者尸检.IntegralHeight = false;
            this.T死亡患者尸检.Items.AddRange(new object[] {
            "是",
            "否"});
            this.T死亡患者尸检.Location = new System.Drawing.Point(594, 484);
            this.T死亡患者尸检.Name = "T死亡患者尸检";
            this.T死亡患者尸检.Size = new System.Drawing.Size(92, 25);
            this.T死亡患者尸检.TabIndex = 76;
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(511, 491);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(80, 17);
            this.label107.TabIndex = 200;
            this.label107.Text = "死亡患者尸检";
            this.T血型.BackColor = System.Drawing.Color.White;
            this.T血型.BorderColor = System.Drawing.Color.DimGray;
            this.T血型.DropDownHeight = 200;
            this.T血型.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T血型.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T血型.ForeColor = System.Drawing.Color.MediumBlue;
            this.T血型.FormattingEnabled = true;
            this.T血型.IntegralHeight = false;
            this.T血型.Items.AddRange(new object[] {
            "A",
            "B",
            "O",
            "AB",
            "不详",
            "未查"});
            this.T血型.Location = new System.Drawing.Point(52, 514);
            this.T血型.Name = "T血型";
            this.T血型.Size = new System.Drawing.Size(113, 25);
            this.T血型.TabIndex = 77;
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(16, 521);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(32, 17);
            this.label110.TabIndex = 194;
            this.label110.Text = "血型";
            this.T药物过敏.BackColor = System.Drawing.Color.White;
            this.T药物过敏.BorderColor = System.Drawing.Color.DimGray;
            this.T药物过敏.DropDownHeight = 200;
            this.T药物过敏.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T药物过敏.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T药物过敏.ForeColor = System.Drawing.Color.MediumBlue;
            this.T药物过敏.FormattingEnabled = true;
            this.T药物过敏.IntegralHeight = false;
            this.T药物过敏.Items.AddRange(new object[] {
            "1.无",
            "2.有，过敏药物："});
            this.T药物过敏.Location = new System.Drawing.Point(76, 484);
            this.T药物过敏.Name = "T药物过敏";
            this.T药物过敏.Size = new System.Drawing.Size(419, 25);
            this.T药物过敏.TabIndex = 75;
            this.button18.Image = ((System.Drawing.Image)(resources.GetObject("button18.Image")));
            this.button18.Location = new System.Drawing.Point(476, 396);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(21, 21);
            this.button18.TabIndex = 102;
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            this.button19.Image = ((System.Drawing.Image)(resources.GetObject("button19.Image")));
            this.button19.Location = new System.Drawing.Point(476, 431);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(21, 21);
            this.button19.TabIndex = 101;
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            this.T病理诊断2.BackColor = System.Drawing.Color.White;
            this.T病理诊断2.BorderColor = System.Drawing.Color.DimGray;
            this.T病理诊断2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T病理诊断2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T病理诊断2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T病理诊断2.Location = new System.Drawing.Point(564, 429);
            this.T病理诊断2.Name = "T病理诊断2";
            this.T病理诊断2.Size = new System.Drawing.Size(122, 23);
            this.T病理诊断2.TabIndex = 72;
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(378, 367);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(276, 17);
            this.label113.TabIndex = 173;
            this.label113.Text = "入院病情：1.有，2.临床未确定，3.情况不明，4.无";
            this.button27.Image = ((System.Drawing.Image)(resources.GetObject("button27.Image")));
            this.button27.Location = new System.Drawing.Point(544, 35);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(21, 21);
            this.button27.TabIndex = 1000;
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.button27_Click);
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(355, 71);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(56, 17);
            this.label114.TabIndex = 157;
            this.label114.Text = "其他诊断";
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(355, 40);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(56, 17);
            this.label115.TabIndex = 156;
            this.label115.Text = "主要诊断";
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(38, 7);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(140, 17);
            this.label117.TabIndex = 155;
            this.label117.Text = "出\u3000院\u3000中\u3000医\u3000诊\u3000断";
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(16, 400);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(128, 17);
            this.label126.TabIndex = 123;
            this.label126.Text = "损伤、中毒的外部原因";
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(16, 611);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(56, 17);
            this.label133.TabIndex = 116;
            this.label133.Text = "病案质量";
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(530, 552);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(56, 17);
            this.label134.TabIndex = 115;
            this.label134.Text = "住院医师";
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(16, 491);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(56, 17);
            this.label138.TabIndex = 110;
            this.label138.Text = "药物过敏";
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(506, 400);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(56, 17);
            this.label140.TabIndex = 100;
            this.label140.Text = "疾病编码";
            this.T主治医师.BackColor = System.Drawing.Color.White;
            this.T主治医师.BorderColor = System.Drawing.Color.DimGray;
            this.T主治医师.DropDownHeight = 200;
            this.T主治医师.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T主治医师.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T主治医师.ForeColor = System.Drawing.Color.MediumBlue;
            this.T主治医师.FormattingEnabled = true;
            this.T主治医师.IntegralHeight = false;
            this.T主治医师.Location = new System.Drawing.Point(433, 548);
            this.T主治医师.Name = "T主治医师";
            this.T主治医师.Size = new System.Drawing.Size(86, 25);
            this.T主治医师.TabIndex = 81;
            this.T科主任.BackColor = System.Drawing.Color.White;
            this.T科主任.BorderColor = System.Drawing.Color.DimGray;
            this.T科主任.DropDownHeight = 200;
            this.T科主任.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T科主任.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T科主任.ForeColor = System.Drawing.Color.MediumBlue;
            this.T科主任.FormattingEnabled = true;
            this.T科主任.IntegralHeight = false;
            this.T科主任.Location = new System.Drawing.Point(79, 548);
            this.T科主任.Name = "T科主任";
            this.T科主任.Size = new System.Drawing.Size(86, 25);
            this.T科主任.TabIndex = 79;
            this.T出院诊断01_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断01_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断01_3.DropDownHeight = 200;
            this.T出院诊断01_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断01_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断01_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断01_3.FormattingEnabled = true;
            this.T出院诊断01_3.IntegralHeight = false;
            this.T出院诊断01_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断01_3.Location = new System.Drawing.Point(650, 35);
            this.T出院诊断01_3.Name = "T出院诊断01_3";
            this.T出院诊断01_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断01_3.TabIndex = 2;
            this.T损伤因素2.BackColor = System.Drawing.Color.White;
            this.T损伤因素2.BorderColor = System.Drawing.Color.DimGray;
            this.T损伤因素2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T损伤因素2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T损伤因素2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T损伤因素2.Location = new System.Drawing.Point(564, 398);
            this.T损伤因素2.Name = "T损伤因素2";
            this.T损伤因素2.Size = new System.Drawing.Size(116, 23);
            this.T损伤因素2.TabIndex = 70;
            this.T病理诊断1.BackColor = System.Drawing.Color.White;
            this.T病理诊断1.BorderColor = System.Drawing.Color.DimGray;
            this.T病理诊断1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T病理诊断1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T病理诊断1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T病理诊断1.Location = new System.Drawing.Point(87, 429);
            this.T病理诊断1.Name = "T病理诊断1";
            this.T病理诊断1.Size = new System.Drawing.Size(383, 23);
            this.T病理诊断1.TabIndex = 71;
            this.T出院诊断01_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断01_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断01_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断01_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断01_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断01_1.Location = new System.Drawing.Point(413, 36);
            this.T出院诊断01_1.Name = "T出院诊断01_1";
            this.T出院诊断01_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断01_1.TabIndex = 0;
            this.T损伤因素1.BackColor = System.Drawing.Color.White;
            this.T损伤因素1.BorderColor = System.Drawing.Color.DimGray;
            this.T损伤因素1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T损伤因素1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T损伤因素1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T损伤因素1.Location = new System.Drawing.Point(147, 398);
            this.T损伤因素1.Name = "T损伤因素1";
            this.T损伤因素1.Size = new System.Drawing.Size(323, 23);
            this.T损伤因素1.TabIndex = 69;
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(16, 431);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(68, 17);
            this.label139.TabIndex = 109;
            this.label139.Text = "病理诊断：";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.panel74);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(876, 688);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "住院病案首页(背面)";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel74
            // 
            this.panel74.BackColor = System.Drawing.Color.White;
            this.panel74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel74.Controls.Add(this.T拟接收机构代码);
            this.panel74.Controls.Add(this.myZyMkhBl1);
            this.panel74.Controls.Add(this.label82);
            this.panel74.Controls.Add(this.label80);
            this.panel74.Controls.Add(this.T出院状态);
            this.panel74.Controls.Add(this.panel2);
            this.panel74.Controls.Add(this.label141);
            this.panel74.Controls.Add(this.label142);
            this.panel74.Controls.Add(this.label143);
            this.panel74.Controls.Add(this.label144);
            this.panel74.Controls.Add(this.T颅脑损伤患者6);
            this.panel74.Controls.Add(this.T颅脑损伤患者5);
            this.panel74.Controls.Add(this.T颅脑损伤患者4);
            this.panel74.Controls.Add(this.label137);
            this.panel74.Controls.Add(this.label136);
            this.panel74.Controls.Add(this.label135);
            this.panel74.Controls.Add(this.label132);
            this.panel74.Controls.Add(this.T颅脑损伤患者3);
            this.panel74.Controls.Add(this.T颅脑损伤患者2);
            this.panel74.Controls.Add(this.T颅脑损伤患者1);
            this.panel74.Controls.Add(this.label131);
            this.panel74.Controls.Add(this.label130);
            this.panel74.Controls.Add(this.label129);
            this.panel74.Controls.Add(this.T是否有出院);
            this.panel74.Controls.Add(this.label128);
            this.panel74.Controls.Add(this.label127);
            this.panel74.Controls.Add(this.label125);
            this.panel74.Controls.Add(this.T离院方式);
            this.panel74.Controls.Add(this.panel98);
            this.panel74.Controls.Add(this.label217);
            this.panel74.Location = new System.Drawing.Point(6, 6);
            this.panel74.Name = "panel74";
            this.panel74.Size = new System.Drawing.Size(798, 932);
            this.panel74.TabIndex = 0;
            this.label80.BackColor = System.Drawing.Color.Black;
            this.label80.Location = new System.Drawing.Point(-4, 255);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(960, 1);
            this.label80.TabIndex = 1669;
            this.label80.Text = "病案号";
            this.T出院状态.BackColor = System.Drawing.Color.White;
            this.T出院状态.BorderColor = System.Drawing.Color.DimGray;
            this.T出院状态.DropDownHeight = 200;
            this.T出院状态.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院状态.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院状态.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院状态.FormattingEnabled = true;
            this.T出院状态.IntegralHeight = false;
            this.T出院状态.Items.AddRange(new object[] {
            "转院",
            "治愈",
            "好转",
            "未愈",
            "死亡",
            "正常分娩",
            "其他"});
            this.T出院状态.Location = new System.Drawing.Point(582, 288);
            this.T出院状态.Name = "T出院状态";
            this.T出院状态.Size = new System.Drawing.Size(112, 25);
            this.T出院状态.TabIndex = 1666;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lineTextBox1);
            this.panel2.Controls.Add(this.T其他类);
            this.panel2.Controls.Add(this.T耗材类3);
            this.panel2.Controls.Add(this.T耗材类2);
            this.panel2.Controls.Add(this.T耗材类1);
            this.panel2.Controls.Add(this.T中药类3);
            this.panel2.Controls.Add(this.T血液和血液制品类4);
            this.panel2.Controls.Add(this.T血液和血液制品类5);
            this.panel2.Controls.Add(this.T血液和血液制品类3);
            this.panel2.Controls.Add(this.T血液和血液制品类1);
            this.panel2.Controls.Add(this.T血液和血液制品类2);
            this.panel2.Controls.Add(this.T中药类1);
            this.panel2.Controls.Add(this.T中药类2);
            this.panel2.Controls.Add(this.T中医类_辨证施膳);
            this.panel2.Controls.Add(this.T中医类_中医其他);
            this.panel2.Controls.Add(this.T中医类_中药特殊调配加工);
            this.panel2.Controls.Add(this.T中医类_中医特殊治疗);
            this.panel2.Controls.Add(this.T中医类_中医骨伤);
            this.panel2.Controls.Add(this.T中医类_中医推拿治疗);
            this.panel2.Controls.Add(this.T中医类_中医肛肠治疗);
            this.panel2.Controls.Add(this.T中医类_针刺与灸法);
            this.panel2.Controls.Add(this.T西药类2);
            this.panel2.Controls.Add(this.T西药类1);
            this.panel2.Controls.Add(this.T中医类_中医治疗);
            this.panel2.Controls.Add(this.T中医类_中医处治);
            this.panel2.Controls.Add(this.T中医类_中医诊断);
            this.panel2.Controls.Add(this.T诊断类4);
            this.panel2.Controls.Add(this.T治疗类2);
            this.panel2.Controls.Add(this.T治疗类1);
            this.panel2.Controls.Add(this.T治疗类5);
            this.panel2.Controls.Add(this.T治疗类4);
            this.panel2.Controls.Add(this.T治疗类3);
            this.panel2.Controls.Add(this.T康复类);
            this.panel2.Controls.Add(this.T综合医疗服务类4);
            this.panel2.Controls.Add(this.T总费用2);
            this.panel2.Controls.Add(this.T总费用1);
            this.panel2.Controls.Add(this.T综合医疗服务类1_1);
            this.panel2.Controls.Add(this.T综合医疗服务类3);
            this.panel2.Controls.Add(this.T综合医疗服务类1_2);
            this.panel2.Controls.Add(this.T综合医疗服务类2);
            this.panel2.Controls.Add(this.T综合医疗服务类1);
            this.panel2.Controls.Add(this.T诊断类3);
            this.panel2.Controls.Add(this.T诊断类2);
            this.panel2.Controls.Add(this.T诊断类1);
            this.panel2.Controls.Add(this.label196);
            this.panel2.Controls.Add(this.label213);
            this.panel2.Controls.Add(this.label203);
            this.panel2.Controls.Add(this.label192);
            this.panel2.Controls.Add(this.label214);
            this.panel2.Controls.Add(this.label190);
            this.panel2.Controls.Add(this.label212);
            this.panel2.Controls.Add(this.label146);
            this.panel2.Controls.Add(this.label207);
            this.panel2.Controls.Add(this.label208);
            this.panel2.Controls.Add(this.label149);
            this.panel2.Controls.Add(this.label152);
            this.panel2.Controls.Add(this.label155);
            this.panel2.Controls.Add(this.label210);
            this.panel2.Controls.Add(this.label158);
            this.panel2.Controls.Add(this.label211);
            this.panel2.Controls.Add(this.label161);
            this.panel2.Controls.Add(this.label164);
            this.panel2.Controls.Add(this.label167);
            this.panel2.Controls.Add(this.label170);
            this.panel2.Controls.Add(this.label173);
            this.panel2.Controls.Add(this.label188);
            this.panel2.Controls.Add(this.label198);
            this.panel2.Controls.Add(this.label185);
            this.panel2.Controls.Add(this.label197);
            this.panel2.Controls.Add(this.label182);
            this.panel2.Controls.Add(this.label193);
            this.panel2.Controls.Add(this.label179);
            this.panel2.Controls.Add(this.label194);
            this.panel2.Controls.Add(this.label195);
            this.panel2.Controls.Add(this.label223);
            this.panel2.Controls.Add(this.label222);
            this.panel2.Controls.Add(this.label191);
            this.panel2.Controls.Add(this.label209);
            this.panel2.Controls.Add(this.label206);
            this.panel2.Controls.Add(this.label183);
            this.panel2.Controls.Add(this.label184);
            this.panel2.Controls.Add(this.label226);
            this.panel2.Controls.Add(this.label153);
            this.panel2.Controls.Add(this.label227);
            this.panel2.Controls.Add(this.label151);
            this.panel2.Controls.Add(this.label228);
            this.panel2.Controls.Add(this.label147);
            this.panel2.Controls.Add(this.label145);
            this.panel2.Controls.Add(this.label150);
            this.panel2.Controls.Add(this.label148);
            this.panel2.Controls.Add(this.label186);
            this.panel2.Controls.Add(this.label156);
            this.panel2.Controls.Add(this.label187);
            this.panel2.Controls.Add(this.label159);
            this.panel2.Controls.Add(this.label189);
            this.panel2.Controls.Add(this.label157);
            this.panel2.Controls.Add(this.label177);
            this.panel2.Controls.Add(this.label165);
            this.panel2.Controls.Add(this.label168);
            this.panel2.Controls.Add(this.label234);
            this.panel2.Location = new System.Drawing.Point(14, 351);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(692, 571);
            this.panel2.TabIndex = 1614;
            // 
            // lineTextBox1
            // 
            this.lineTextBox1.BackColor = System.Drawing.Color.White;
            this.lineTextBox1.BorderColor = System.Drawing.Color.DimGray;
            this.lineTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lineTextBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lineTextBox1.Location = new System.Drawing.Point(588, 6);
            this.lineTextBox1.Name = "lineTextBox1";
            this.lineTextBox1.Size = new System.Drawing.Size(92, 23);
            this.lineTextBox1.TabIndex = 1564;
            // 
            // T其他类
            // 
            this.T其他类.BackColor = System.Drawing.Color.White;
            this.T其他类.BorderColor = System.Drawing.Color.DimGray;
            this.T其他类.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T其他类.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T其他类.ForeColor = System.Drawing.Color.MediumBlue;
            this.T其他类.Location = new System.Drawing.Point(159, 456);
            this.T其他类.Name = "T其他类";
            this.T其他类.Size = new System.Drawing.Size(71, 23);
            this.T其他类.TabIndex = 133;
            // 
            // T耗材类3
            // 
            this.T耗材类3.BackColor = System.Drawing.Color.White;
            this.T耗材类3.BorderColor = System.Drawing.Color.DimGray;
            this.T耗材类3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T耗材类3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T耗材类3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T耗材类3.Location = new System.Drawing.Point(244, 430);
            this.T耗材类3.Name = "T耗材类3";
            this.T耗材类3.Size = new System.Drawing.Size(71, 23);
            this.T耗材类3.TabIndex = 132;
            // 
            // T耗材类2
            // 
            this.T耗材类2.BackColor = System.Drawing.Color.White;
            this.T耗材类2.BorderColor = System.Drawing.Color.DimGray;
            this.T耗材类2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T耗材类2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T耗材类2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T耗材类2.Location = new System.Drawing.Point(504, 404);
            this.T耗材类2.Name = "T耗材类2";
            this.T耗材类2.Size = new System.Drawing.Size(71, 23);
            this.T耗材类2.TabIndex = 131;
            // 
            // T耗材类1
            // 
            this.T耗材类1.BackColor = System.Drawing.Color.White;
            this.T耗材类1.BorderColor = System.Drawing.Color.DimGray;
            this.T耗材类1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T耗材类1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T耗材类1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T耗材类1.Location = new System.Drawing.Point(245, 404);
            this.T耗材类1.Name = "T耗材类1";
            this.T耗材类1.Size = new System.Drawing.Size(71, 23);
            this.T耗材类1.TabIndex = 130;
            // 
            // T中药类3
            // 
            this.T中药类3.BackColor = System.Drawing.Color.White;
            this.T中药类3.BorderColor = System.Drawing.Color.DimGray;
            this.T中药类3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T中药类3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T中药类3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T中药类3.Location = new System.Drawing.Point(371, 326);
            this.T中药类3.Name = "T中药类3";
            this.T中药类3.Size = new System.Drawing.Size(71, 23);
            this.T中药类3.TabIndex = 123;
            // 
            // T血液和血液制品类4
            // 
            this.T血液和血液制品类4.BackColor = System.Drawing.Color.White;
            this.T血液和血液制品类4.BorderColor = System.Drawing.Color.DimGray;
            this.T血液和血液制品类4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T血液和血液制品类4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T血液和血液制品类4.ForeColor = System.Drawing.Color.MediumBlue;
            this.T血液和血液制品类4.Location = new System.Drawing.Point(271, 378);
            this.T血液和血液制品类4.Name = "T血液和血液制品类4";
            this.T血液和血液制品类4.Size = new System.Drawing.Size(71, 23);
            this.T血液和血液制品类4.TabIndex = 128;
            // 
            // T血液和血液制品类5
            // 
            this.T血液和血液制品类5.BackColor = System.Drawing.Color.White;
            this.T血液和血液制品类5.BorderColor = System.Drawing.Color.DimGray;
            this.T血液和血液制品类5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T血液和血液制品类5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T血液和血液制品类5.ForeColor = System.Drawing.Color.MediumBlue;
            this.T血液和血液制品类5.Location = new System.Drawing.Point(491, 378);
            this.T血液和血液制品类5.Name = "T血液和血液制品类5";
            this.T血液和血液制品类5.Size = new System.Drawing.Size(71, 23);
            this.T血液和血液制品类5.TabIndex = 129;
            // 
            // T血液和血液制品类3
            // 
            this.T血液和血液制品类3.BackColor = System.Drawing.Color.White;
            this.T血液和血液制品类3.BorderColor = System.Drawing.Color.DimGray;
            this.T血液和血液制品类3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T血液和血液制品类3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T血液和血液制品类3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T血液和血液制品类3.Location = new System.Drawing.Point(607, 352);
            this.T血液和血液制品类3.Name = "T血液和血液制品类3";
            this.T血液和血液制品类3.Size = new System.Drawing.Size(71, 23);
            this.T血液和血液制品类3.TabIndex = 127;
            // 
            // T血液和血液制品类1
            // 
            this.T血液和血液制品类1.BackColor = System.Drawing.Color.White;
            this.T血液和血液制品类1.BorderColor = System.Drawing.Color.DimGray;
            this.T血液和血液制品类1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T血液和血液制品类1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T血液和血液制品类1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T血液和血液制品类1.Location = new System.Drawing.Point(198, 352);
            this.T血液和血液制品类1.Name = "T血液和血液制品类1";
            this.T血液和血液制品类1.Size = new System.Drawing.Size(71, 23);
            this.T血液和血液制品类1.TabIndex = 125;
            // 
            // T血液和血液制品类2
            // 
            this.T血液和血液制品类2.BackColor = System.Drawing.Color.White;
            this.T血液和血液制品类2.BorderColor = System.Drawing.Color.DimGray;
            this.T血液和血液制品类2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T血液和血液制品类2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T血液和血液制品类2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T血液和血液制品类2.Location = new System.Drawing.Point(401, 352);
            this.T血液和血液制品类2.Name = "T血液和血液制品类2";
            this.T血液和血液制品类2.Size = new System.Drawing.Size(71, 23);
            this.T血液和血液制品类2.TabIndex = 126;
            // 
            // T中药类1
            // 
            this.T中药类1.BackColor = System.Drawing.Color.White;
            this.T中药类1.BorderColor = System.Drawing.Color.DimGray;
            this.T中药类1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T中药类1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T中药类1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T中药类1.Location = new System.Drawing.Point(161, 326);
            this.T中药类1.Name = "T中药类1";
            this.T中药类1.Size = new System.Drawing.Size(71, 23);
            this.T中药类1.TabIndex = 122;
            // 
            // T中药类2
            // 
            this.T中药类2.BackColor = System.Drawing.Color.White;
            this.T中药类2.BorderColor = System.Drawing.Color.DimGray;
            this.T中药类2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T中药类2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T中药类2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T中药类2.Location = new System.Drawing.Point(560, 326);
            this.T中药类2.Name = "T中药类2";
            this.T中药类2.Size = new System.Drawing.Size(71, 23);
            this.T中药类2.TabIndex = 124;
            // 
            // T中医类_辨证施膳
            // 
            this.T中医类_辨证施膳.BackColor = System.Drawing.Color.White;
            this.T中医类_辨证施膳.BorderColor = System.Drawing.Color.DimGray;
            this.T中医类_辨证施膳.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T中医类_辨证施膳.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T中医类_辨证施膳.ForeColor = System.Drawing.Color.MediumBlue;
            this.T中医类_辨证施膳.Location = new System.Drawing.Point(420, 272);
            this.T中医类_辨证施膳.Name = "T中医类_辨证施膳";
            this.T中医类_辨证施膳.Size = new System.Drawing.Size(71, 23);
            this.T中医类_辨证施膳.TabIndex = 119;
            // 
            // T中医类_中医其他
            // 
            this.T中医类_中医其他.BackColor = System.Drawing.Color.White;
            this.T中医类_中医其他.BorderColor = System.Drawing.Color.DimGray;
            this.T中医类_中医其他.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T中医类_中医其他.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T中医类_中医其他.ForeColor = System.Drawing.Color.MediumBlue;
            this.T中医类_中医其他.Location = new System.Drawing.Point(77, 272);
            this.T中医类_中医其他.Name = "T中医类_中医其他";
            this.T中医类_中医其他.Size = new System.Drawing.Size(71, 23);
            this.T中医类_中医其他.TabIndex = 117;
            // 
            // T中医类_中药特殊调配加工
            // 
            this.T中医类_中药特殊调配加工.BackColor = System.Drawing.Color.White;
            this.T中医类_中药特殊调配加工.BorderColor = System.Drawing.Color.DimGray;
            this.T中医类_中药特殊调配加工.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T中医类_中药特殊调配加工.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T中医类_中药特殊调配加工.ForeColor = System.Drawing.Color.MediumBlue;
            this.T中医类_中药特殊调配加工.Location = new System.Drawing.Point(277, 272);
            this.T中医类_中药特殊调配加工.Name = "T中医类_中药特殊调配加工";
            this.T中医类_中药特殊调配加工.Size = new System.Drawing.Size(71, 23);
            this.T中医类_中药特殊调配加工.TabIndex = 118;
            // 
            // T中医类_中医特殊治疗
            // 
            this.T中医类_中医特殊治疗.BackColor = System.Drawing.Color.White;
            this.T中医类_中医特殊治疗.BorderColor = System.Drawing.Color.DimGray;
            this.T中医类_中医特殊治疗.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T中医类_中医特殊治疗.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T中医类_中医特殊治疗.ForeColor = System.Drawing.Color.MediumBlue;
            this.T中医类_中医特殊治疗.Location = new System.Drawing.Point(624, 244);
            this.T中医类_中医特殊治疗.Name = "T中医类_中医特殊治疗";
            this.T中医类_中医特殊治疗.Size = new System.Drawing.Size(50, 23);
            this.T中医类_中医特殊治疗.TabIndex = 116;
            // 
            // T中医类_中医骨伤
            // 
            this.T中医类_中医骨伤.BackColor = System.Drawing.Color.White;
            this.T中医类_中医骨伤.BorderColor = System.Drawing.Color.DimGray;
            this.T中医类_中医骨伤.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T中医类_中医骨伤.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T中医类_中医骨伤.ForeColor = System.Drawing.Color.MediumBlue;
            this.T中医类_中医骨伤.Location = new System.Drawing.Point(76, 244);
            this.T中医类_中医骨伤.Name = "T中医类_中医骨伤";
            this.T中医类_中医骨伤.Size = new System.Drawing.Size(50, 23);
            this.T中医类_中医骨伤.TabIndex = 112;
            // 
            // T中医类_中医推拿治疗
            // 
            this.T中医类_中医推拿治疗.BackColor = System.Drawing.Color.White;
            this.T中医类_中医推拿治疗.BorderColor = System.Drawing.Color.DimGray;
            this.T中医类_中医推拿治疗.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T中医类_中医推拿治疗.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T中医类_中医推拿治疗.ForeColor = System.Drawing.Color.MediumBlue;
            this.T中医类_中医推拿治疗.Location = new System.Drawing.Point(343, 244);
            this.T中医类_中医推拿治疗.Name = "T中医类_中医推拿治疗";
            this.T中医类_中医推拿治疗.Size = new System.Drawing.Size(50, 23);
            this.T中医类_中医推拿治疗.TabIndex = 114;
            // 
            // T中医类_中医肛肠治疗
            // 
            this.T中医类_中医肛肠治疗.BackColor = System.Drawing.Color.White;
            this.T中医类_中医肛肠治疗.BorderColor = System.Drawing.Color.DimGray;
            this.T中医类_中医肛肠治疗.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T中医类_中医肛肠治疗.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T中医类_中医肛肠治疗.ForeColor = System.Drawing.Color.MediumBlue;
            this.T中医类_中医肛肠治疗.Location = new System.Drawing.Point(482, 244);
            this.T中医类_中医肛肠治疗.Name = "T中医类_中医肛肠治疗";
            this.T中医类_中医肛肠治疗.Size = new System.Drawing.Size(50, 23);
            this.T中医类_中医肛肠治疗.TabIndex = 115;
            // 
            // T中医类_针刺与灸法
            // 
            this.T中医类_针刺与灸法.BackColor = System.Drawing.Color.White;
            this.T中医类_针刺与灸法.BorderColor = System.Drawing.Color.DimGray;
            this.T中医类_针刺与灸法.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T中医类_针刺与灸法.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T中医类_针刺与灸法.ForeColor = System.Drawing.Color.MediumBlue;
            this.T中医类_针刺与灸法.Location = new System.Drawing.Point(204, 244);
            this.T中医类_针刺与灸法.Name = "T中医类_针刺与灸法";
            this.T中医类_针刺与灸法.Size = new System.Drawing.Size(50, 23);
            this.T中医类_针刺与灸法.TabIndex = 113;
            // 
            // T西药类2
            // 
            this.T西药类2.BackColor = System.Drawing.Color.White;
            this.T西药类2.BorderColor = System.Drawing.Color.DimGray;
            this.T西药类2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }
}
