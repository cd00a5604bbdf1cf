namespace DaldeLin.Frm病历管理 {
    partial class FrmB病案首页 {
        private void InitializeComponentPart3() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmB病案首页));
            this.T国籍.Size = new System.Drawing.Size(171, 25);
            this.T国籍.TabIndex = 12;
            this.T民族.BackColor = System.Drawing.Color.White;
            this.T民族.BorderColor = System.Drawing.Color.DimGray;
            this.T民族.DropDownHeight = 200;
            this.T民族.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T民族.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T民族.ForeColor = System.Drawing.Color.MediumBlue;
            this.T民族.FormattingEnabled = true;
            this.T民族.IntegralHeight = false;
            this.T民族.Location = new System.Drawing.Point(636, 220);
            this.T民族.Name = "T民族";
            this.T民族.Size = new System.Drawing.Size(80, 25);
            this.T民族.TabIndex = 18;
            this.T出生地_县.BackColor = System.Drawing.Color.White;
            this.T出生地_县.BorderColor = System.Drawing.Color.DimGray;
            this.T出生地_县.DropDownHeight = 200;
            this.T出生地_县.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出生地_县.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出生地_县.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出生地_县.FormattingEnabled = true;
            this.T出生地_县.IntegralHeight = false;
            this.T出生地_县.Location = new System.Drawing.Point(276, 220);
            this.T出生地_县.Name = "T出生地_县";
            this.T出生地_县.Size = new System.Drawing.Size(60, 25);
            this.T出生地_县.TabIndex = 16;
            this.T联系人电话.BackColor = System.Drawing.Color.White;
            this.T联系人电话.BorderColor = System.Drawing.Color.DimGray;
            this.T联系人电话.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T联系人电话.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T联系人电话.ForeColor = System.Drawing.Color.MediumBlue;
            this.T联系人电话.Location = new System.Drawing.Point(616, 367);
            this.T联系人电话.Name = "T联系人电话";
            this.T联系人电话.Size = new System.Drawing.Size(100, 23);
            this.T联系人电话.TabIndex = 34;
            this.T工作单位电话.BackColor = System.Drawing.Color.White;
            this.T工作单位电话.BorderColor = System.Drawing.Color.DimGray;
            this.T工作单位电话.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T工作单位电话.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T工作单位电话.ForeColor = System.Drawing.Color.MediumBlue;
            this.T工作单位电话.Location = new System.Drawing.Point(516, 337);
            this.T工作单位电话.Name = "T工作单位电话";
            this.T工作单位电话.Size = new System.Drawing.Size(80, 23);
            this.T工作单位电话.TabIndex = 29;
            this.T职业.BackColor = System.Drawing.Color.White;
            this.T职业.BorderColor = System.Drawing.Color.DimGray;
            this.T职业.DropDownHeight = 200;
            this.T职业.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T职业.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T职业.ForeColor = System.Drawing.Color.MediumBlue;
            this.T职业.FormattingEnabled = true;
            this.T职业.IntegralHeight = false;
            this.T职业.Items.AddRange(new object[] {
            "国家公务员",
            "专业技术人员",
            "职员",
            "企业管理人员",
            "工人",
            "农民",
            "学生",
            "现役军人",
            "自由职业者",
            "个体经营者",
            "无业人员",
            "退（离）休人员",
            "其他"});
            this.T职业.Location = new System.Drawing.Point(329, 249);
            this.T职业.Name = "T职业";
            this.T职业.Size = new System.Drawing.Size(150, 25);
            this.T职业.TabIndex = 20;
            this.T性别.BackColor = System.Drawing.Color.White;
            this.T性别.BorderColor = System.Drawing.Color.DimGray;
            this.T性别.DropDownHeight = 200;
            this.T性别.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T性别.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T性别.ForeColor = System.Drawing.Color.MediumBlue;
            this.T性别.FormattingEnabled = true;
            this.T性别.IntegralHeight = false;
            this.T性别.Items.AddRange(new object[] {
            "男",
            "女"});
            this.T性别.Location = new System.Drawing.Point(200, 160);
            this.T性别.Name = "T性别";
            this.T性别.Size = new System.Drawing.Size(42, 25);
            this.T性别.TabIndex = 9;
            this.T婚姻.BackColor = System.Drawing.Color.White;
            this.T婚姻.BorderColor = System.Drawing.Color.DimGray;
            this.T婚姻.DropDownHeight = 200;
            this.T婚姻.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T婚姻.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T婚姻.ForeColor = System.Drawing.Color.MediumBlue;
            this.T婚姻.FormattingEnabled = true;
            this.T婚姻.IntegralHeight = false;
            this.T婚姻.Items.AddRange(new object[] {
            "未婚",
            "已婚",
            "丧偶",
            "离婚",
            "其他"});
            this.T婚姻.Location = new System.Drawing.Point(516, 249);
            this.T婚姻.Name = "T婚姻";
            this.T婚姻.Size = new System.Drawing.Size(200, 25);
            this.T婚姻.TabIndex = 21;
            this.T身份证号.BackColor = System.Drawing.Color.White;
            this.T身份证号.BorderColor = System.Drawing.Color.DimGray;
            this.T身份证号.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T身份证号.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T身份证号.ForeColor = System.Drawing.Color.MediumBlue;
            this.T身份证号.Location = new System.Drawing.Point(86, 249);
            this.T身份证号.Name = "T身份证号";
            this.T身份证号.Size = new System.Drawing.Size(203, 23);
            this.T身份证号.TabIndex = 19;
            this.T年龄.BackColor = System.Drawing.Color.White;
            this.T年龄.BorderColor = System.Drawing.Color.DimGray;
            this.T年龄.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T年龄.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T年龄.ForeColor = System.Drawing.Color.MediumBlue;
            this.T年龄.Location = new System.Drawing.Point(442, 161);
            this.T年龄.Name = "T年龄";
            this.T年龄.Size = new System.Drawing.Size(59, 23);
            this.T年龄.TabIndex = 11;
            this.T病案号.BackColor = System.Drawing.Color.White;
            this.T病案号.BorderColor = System.Drawing.Color.DimGray;
            this.T病案号.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T病案号.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T病案号.ForeColor = System.Drawing.Color.MediumBlue;
            this.T病案号.Location = new System.Drawing.Point(565, 121);
            this.T病案号.Name = "T病案号";
            this.T病案号.Size = new System.Drawing.Size(151, 23);
            this.T病案号.TabIndex = 7;
            this.T健康卡号.BackColor = System.Drawing.Color.White;
            this.T健康卡号.BorderColor = System.Drawing.Color.DimGray;
            this.T健康卡号.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T健康卡号.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T健康卡号.ForeColor = System.Drawing.Color.MediumBlue;
            this.T健康卡号.Location = new System.Drawing.Point(91, 121);
            this.T健康卡号.Name = "T健康卡号";
            this.T健康卡号.Size = new System.Drawing.Size(161, 23);
            this.T健康卡号.TabIndex = 5;
            this.T姓名.BackColor = System.Drawing.Color.White;
            this.T姓名.BorderColor = System.Drawing.Color.DimGray;
            this.T姓名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T姓名.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T姓名.ForeColor = System.Drawing.Color.MediumBlue;
            this.T姓名.Location = new System.Drawing.Point(59, 161);
            this.T姓名.Name = "T姓名";
            this.T姓名.Size = new System.Drawing.Size(90, 23);
            this.T姓名.TabIndex = 8;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 95);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 17);
            this.label5.TabIndex = 28;
            this.label5.Text = "付费方式：";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 17);
            this.label4.TabIndex = 26;
            this.label4.Text = "健康卡号：";
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(608, 22);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(20, 17);
            this.label38.TabIndex = 1195;
            this.label38.Text = "）";
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(395, 22);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(104, 17);
            this.label37.TabIndex = 1193;
            this.label37.Text = "（组织机构代码：";
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(81, 22);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(68, 17);
            this.label36.TabIndex = 1192;
            this.label36.Text = "医疗机构：";
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(419, 123);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(44, 17);
            this.label17.TabIndex = 80;
            this.label17.Text = "次住院";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(298, 123);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 17);
            this.label6.TabIndex = 29;
            this.label6.Text = "第";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(510, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 17);
            this.label8.TabIndex = 71;
            this.label8.Text = "病案号：";
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(699, 463);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(20, 17);
            this.label58.TabIndex = 1245;
            this.label58.Text = "天";
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(601, 283);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(32, 17);
            this.label54.TabIndex = 1241;
            this.label54.Text = "邮编";
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(517, 194);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(92, 17);
            this.label52.TabIndex = 1229;
            this.label52.Text = "新生儿入院体重";
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(561, 370);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(56, 17);
            this.label31.TabIndex = 95;
            this.label31.Text = "联系电话";
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(601, 312);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(32, 17);
            this.label29.TabIndex = 93;
            this.label29.Text = "邮编";
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(510, 165);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 17);
            this.label21.TabIndex = 85;
            this.label21.Text = "国籍";
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(601, 341);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 17);
            this.label20.TabIndex = 84;
            this.label20.Text = "邮编";
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(601, 224);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(32, 17);
            this.label16.TabIndex = 79;
            this.label16.Text = "民族";
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(484, 253);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 17);
            this.label13.TabIndex = 76;
            this.label13.Text = "婚姻";
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(243, 463);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(56, 17);
            this.label35.TabIndex = 99;
            this.label35.Text = "出院科别";
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(244, 433);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(56, 17);
            this.label25.TabIndex = 89;
            this.label25.Text = "入院科别";
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(0, 151);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(740, 1);
            this.label2.TabIndex = 1220;
            this.label2.Text = "病案号";
            this.T付费方式.BackColor = System.Drawing.Color.White;
            this.T付费方式.BorderColor = System.Drawing.Color.DimGray;
            this.T付费方式.DropDownHeight = 200;
            this.T付费方式.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T付费方式.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T付费方式.ForeColor = System.Drawing.Color.MediumBlue;
            this.T付费方式.FormattingEnabled = true;
            this.T付费方式.IntegralHeight = false;
            this.T付费方式.Items.AddRange(new object[] {
            "本市城镇职工基本医疗保险",
            "外埠城镇职工基本医疗保险",
            "本市城乡居民基本医疗保险",
            "外埠城镇居民基本医疗保险",
            "本市新型农村合作医疗",
            "外埠新型农村合作医疗",
            "贫困救助",
            "商业医疗保险",
            "全公费",
            "全自费",
            "其他社会保险",
            "其他"});
            this.T付费方式.Location = new System.Drawing.Point(91, 91);
            this.T付费方式.Name = "T付费方式";
            this.T付费方式.Size = new System.Drawing.Size(161, 25);
            this.T付费方式.TabIndex = 2;
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(876, 688);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "住院病案首页(正面2)";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.T质控日期);
            this.panel3.Controls.Add(this.T出院诊断12_1);
            this.panel3.Controls.Add(this.T出院诊断22_1);
            this.panel3.Controls.Add(this.label91);
            this.panel3.Controls.Add(this.label90);
            this.panel3.Controls.Add(this.T出院诊断22_3);
            this.panel3.Controls.Add(this.label89);
            this.panel3.Controls.Add(this.button14);
            this.panel3.Controls.Add(this.label88);
            this.panel3.Controls.Add(this.T出院诊断22_2);
            this.panel3.Controls.Add(this.TRH);
            this.panel3.Controls.Add(this.T出院诊断23_1);
            this.panel3.Controls.Add(this.label87);
            this.panel3.Controls.Add(this.T出院诊断23_3);
            this.panel3.Controls.Add(this.label86);
            this.panel3.Controls.Add(this.button12);
            this.panel3.Controls.Add(this.label81);
            this.panel3.Controls.Add(this.T出院诊断23_2);
            this.panel3.Controls.Add(this.label79);
            this.panel3.Controls.Add(this.label78);
            this.panel3.Controls.Add(this.T出院诊断12_3);
            this.panel3.Controls.Add(this.T病理诊断4);
            this.panel3.Controls.Add(this.label76);
            this.panel3.Controls.Add(this.T病理诊断3);
            this.panel3.Controls.Add(this.T出院诊断21_2);
            this.panel3.Controls.Add(this.label77);
            this.panel3.Controls.Add(this.label75);
            this.panel3.Controls.Add(this.T出院诊断11_2);
            this.panel3.Controls.Add(this.button15);
            this.panel3.Controls.Add(this.button11);
            this.panel3.Controls.Add(this.button26);
            this.panel3.Controls.Add(this.T出院诊断11_3);
            this.panel3.Controls.Add(this.T出院诊断21_3);
            this.panel3.Controls.Add(this.T出院诊断12_2);
            this.panel3.Controls.Add(this.T出院诊断11_1);
            this.panel3.Controls.Add(this.T出院诊断13_1);
            this.panel3.Controls.Add(this.T出院诊断10_2);
            this.panel3.Controls.Add(this.T出院诊断21_1);
            this.panel3.Controls.Add(this.button10);
            this.panel3.Controls.Add(this.T出院诊断20_2);
            this.panel3.Controls.Add(this.T出院诊断10_3);
            this.panel3.Controls.Add(this.T出院诊断13_3);
            this.panel3.Controls.Add(this.T出院诊断10_1);
            this.panel3.Controls.Add(this.button16);
            this.panel3.Controls.Add(this.T出院诊断09_2);
            this.panel3.Controls.Add(this.button25);
            this.panel3.Controls.Add(this.button9);
            this.panel3.Controls.Add(this.T出院诊断20_3);
            this.panel3.Controls.Add(this.T出院诊断09_3);
            this.panel3.Controls.Add(this.T出院诊断13_2);
            this.panel3.Controls.Add(this.T出院诊断14_1);
            this.panel3.Controls.Add(this.T出院诊断09_1);
            this.panel3.Controls.Add(this.T出院诊断20_1);
            this.panel3.Controls.Add(this.T出院诊断08_2);
            this.panel3.Controls.Add(this.T出院诊断19_2);
            this.panel3.Controls.Add(this.button8);
            this.panel3.Controls.Add(this.T出院诊断08_3);
            this.panel3.Controls.Add(this.T出院诊断14_3);
            this.panel3.Controls.Add(this.button17);
            this.panel3.Controls.Add(this.T出院诊断08_1);
            this.panel3.Controls.Add(this.button24);
            this.panel3.Controls.Add(this.T出院诊断07_2);
            this.panel3.Controls.Add(this.T出院诊断19_3);
            this.panel3.Controls.Add(this.button7);
            this.panel3.Controls.Add(this.T出院诊断14_2);
            this.panel3.Controls.Add(this.T出院诊断07_3);
            this.panel3.Controls.Add(this.T出院诊断15_1);
            this.panel3.Controls.Add(this.T出院诊断19_1);
            this.panel3.Controls.Add(this.T出院诊断07_1);
            this.panel3.Controls.Add(this.T出院诊断18_2);
            this.panel3.Controls.Add(this.T出院诊断06_2);
            this.panel3.Controls.Add(this.button6);
            this.panel3.Controls.Add(this.T出院诊断15_3);
            this.panel3.Controls.Add(this.T出院诊断06_3);
            this.panel3.Controls.Add(this.button20);
            this.panel3.Controls.Add(this.button23);
            this.panel3.Controls.Add(this.T出院诊断06_1);
            this.panel3.Controls.Add(this.T出院诊断18_3);
            this.panel3.Controls.Add(this.T出院诊断05_2);
            this.panel3.Controls.Add(this.T出院诊断15_2);
            this.panel3.Controls.Add(this.button5);
            this.panel3.Controls.Add(this.T出院诊断16_1);
            this.panel3.Controls.Add(this.T出院诊断05_3);
            this.panel3.Controls.Add(this.T出院诊断18_1);
            this.panel3.Controls.Add(this.T出院诊断17_2);
            this.panel3.Controls.Add(this.T出院诊断05_1);
            this.panel3.Controls.Add(this.T出院诊断04_2);
            this.panel3.Controls.Add(this.T出院诊断16_3);
            this.panel3.Controls.Add(this.button4);
            this.panel3.Controls.Add(this.button21);
            this.panel3.Controls.Add(this.T出院诊断04_3);
            this.panel3.Controls.Add(this.button22);
            this.panel3.Controls.Add(this.T出院诊断17_3);
            this.panel3.Controls.Add(this.T出院诊断04_1);
            this.panel3.Controls.Add(this.T出院诊断16_2);
            this.panel3.Controls.Add(this.T出院诊断03_2);
            this.panel3.Controls.Add(this.T出院诊断17_1);
            this.panel3.Controls.Add(this.button3);
            this.panel3.Controls.Add(this.T出院诊断03_3);
            this.panel3.Controls.Add(this.T出院诊断03_1);
            this.panel3.Controls.Add(this.T出院诊断02_2);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.T出院诊断02_3);
            this.panel3.Controls.Add(this.T出院诊断02_1);
            this.panel3.Controls.Add(this.label74);
            this.panel3.Controls.Add(this.label73);
            this.panel3.Controls.Add(this.label72);
            this.panel3.Controls.Add(this.label71);
            this.panel3.Controls.Add(this.label70);
            this.panel3.Controls.Add(this.label69);
            this.panel3.Controls.Add(this.label68);
            this.panel3.Controls.Add(this.label67);
            this.panel3.Controls.Add(this.label66);
            this.panel3.Controls.Add(this.label65);
            this.panel3.Controls.Add(this.label64);
            this.panel3.Controls.Add(this.T出院诊断01_2);
            this.panel3.Controls.Add(this.label63);
            this.panel3.Controls.Add(this.label61);
            this.panel3.Controls.Add(this.label62);
            this.panel3.Controls.Add(this.label60);
            this.panel3.Controls.Add(this.label50);
            this.panel3.Controls.Add(this.label49);
            this.panel3.Controls.Add(this.label39);
            this.panel3.Controls.Add(this.label46);
            this.panel3.Controls.Add(this.label47);
            this.panel3.Controls.Add(this.label33);
            this.panel3.Controls.Add(this.label24);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.T质控护士);
            this.panel3.Controls.Add(this.label85);
            this.panel3.Controls.Add(this.label92);
            this.panel3.Controls.Add(this.T质控医师);
            this.panel3.Controls.Add(this.T编码员);
            this.panel3.Controls.Add(this.T责任护士);
            this.panel3.Controls.Add(this.label93);
            this.panel3.Controls.Add(this.label94);
            this.panel3.Controls.Add(this.label95);
            this.panel3.Controls.Add(this.label96);
            this.panel3.Controls.Add(this.T实习医师);
            this.panel3.Controls.Add(this.T进修医师);
            this.panel3.Controls.Add(this.label97);
            this.panel3.Controls.Add(this.T病案质量);
            this.panel3.Controls.Add(this.T住院医师);
            this.panel3.Controls.Add(this.T主任医师);
            this.panel3.Controls.Add(this.label98);
            this.panel3.Controls.Add(this.label99);
            this.panel3.Controls.Add(this.label100);
            this.panel3.Controls.Add(this.label103);
            this.panel3.Controls.Add(this.T死亡患者尸检);
            this.panel3.Controls.Add(this.label107);
            this.panel3.Controls.Add(this.T血型);
            this.panel3.Controls.Add(this.label110);
            this.panel3.Controls.Add(this.T药物过敏);
            this.panel3.Controls.Add(this.button18);
            this.panel3.Controls.Add(this.button19);
            this.panel3.Controls.Add(this.T病理诊断2);
            this.panel3.Controls.Add(this.label113);
            this.panel3.Controls.Add(this.button27);
            this.panel3.Controls.Add(this.label114);
            this.panel3.Controls.Add(this.label115);
            this.panel3.Controls.Add(this.label117);
            this.panel3.Controls.Add(this.label126);
            this.panel3.Controls.Add(this.label133);
            this.panel3.Controls.Add(this.label134);
            this.panel3.Controls.Add(this.label138);
            this.panel3.Controls.Add(this.label140);
            this.panel3.Controls.Add(this.T主治医师);
            this.panel3.Controls.Add(this.T科主任);
            this.panel3.Controls.Add(this.T出院诊断01_3);
            this.panel3.Controls.Add(this.T损伤因素2);
            this.panel3.Controls.Add(this.T病理诊断1);
            this.panel3.Controls.Add(this.T出院诊断01_1);
            this.panel3.Controls.Add(this.T损伤因素1);
            this.panel3.Controls.Add(this.label139);
            this.panel3.Location = new System.Drawing.Point(6, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(700, 640);
            this.panel3.TabIndex = 0;
            // 
            // T质控日期
            // 
            this.T质控日期.Location = new System.Drawing.Point(591, 609);
            this.T质控日期.Name = "T质控日期";
            this.T质控日期.ShowUpDown = true;
            this.T质控日期.Size = new System.Drawing.Size(95, 23);
            this.T质控日期.TabIndex = 90;
            this.T出院诊断12_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断12_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断12_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断12_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断12_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断12_1.Location = new System.Drawing.Point(64, 36);
            this.T出院诊断12_1.Name = "T出院诊断12_1";
            this.T出院诊断12_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断12_1.TabIndex = 33;
            this.T出院诊断22_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断22_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断22_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断22_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断22_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断22_1.Location = new System.Drawing.Point(64, 336);
            this.T出院诊断22_1.Name = "T出院诊断22_1";
            this.T出院诊断22_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断22_1.TabIndex = 63;
            this.label91.AutoSize = true;
            this.label91.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label91.Location = new System.Drawing.Point(539, 521);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(132, 17);
            this.label91.TabIndex = 1371;
            this.label91.Text = "1.阴 2.阳 3.不详 4.未查";
            this.label90.AutoSize = true;
            this.label90.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label90.Location = new System.Drawing.Point(179, 521);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(210, 17);
            this.label90.TabIndex = 1370;
            this.label90.Text = "1.A  2.B  3.O  4.AB  5.不详  6.未查型";
            // 
            // T出院诊断22_3
            // 
            this.T出院诊断22_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断22_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断22_3.DropDownHeight = 200;
            this.T出院诊断22_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断22_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断22_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断22_3.FormattingEnabled = true;
            this.T出院诊断22_3.IntegralHeight = false;
            this.T出院诊断22_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断22_3.Location = new System.Drawing.Point(301, 335);
            this.T出院诊断22_3.Name = "T出院诊断22_3";
            this.T出院诊断22_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断22_3.TabIndex = 65;
            // 
            // label89
            // 
            this.label89.BackColor = System.Drawing.Color.Black;
            this.label89.Location = new System.Drawing.Point(-11, 600);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(720, 1);
            this.label89.TabIndex = 1369;
            this.label89.Text = "病案号";
            // 
            // button14
            // 
            this.button14.Image = ((System.Drawing.Image)(resources.GetObject("button14.Image")));
            this.button14.Location = new System.Drawing.Point(195, 337);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(21, 21);
            this.button14.TabIndex = 1355;
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // label88
            // 
            this.label88.BackColor = System.Drawing.Color.Black;
            this.label88.Location = new System.Drawing.Point(-11, 540);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(720, 1);
            this.label88.TabIndex = 1368;
            this.label88.Text = "病案号";
            this.T出院诊断22_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断22_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断22_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断22_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断22_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断22_2.Location = new System.Drawing.Point(227, 336);
            this.T出院诊断22_2.Name = "T出院诊断22_2";
            this.T出院诊断22_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断22_2.TabIndex = 64;
            // 
            // TRH
            // 
            this.TRH.BackColor = System.Drawing.Color.White;
            this.TRH.BorderColor = System.Drawing.Color.DimGray;
            this.TRH.DropDownHeight = 200;
            this.TRH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TRH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TRH.ForeColor = System.Drawing.Color.MediumBlue;
            this.TRH.FormattingEnabled = true;
            this.TRH.IntegralHeight = false;
            this.TRH.Items.AddRange(new object[] {
            "阴",
            "阳",
            "不详",
            "未查"});
            this.TRH.Location = new System.Drawing.Point(433, 514);
            this.TRH.Name = "TRH";
            this.TRH.Size = new System.Drawing.Size(86, 25);
            this.TRH.TabIndex = 78;
            this.T出院诊断23_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断23_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断23_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断23_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断23_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断23_1.Location = new System.Drawing.Point(64, 366);
            this.T出院诊断23_1.Name = "T出院诊断23_1";
            this.T出院诊断23_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断23_1.TabIndex = 66;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(403, 521);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(23, 17);
            this.label87.TabIndex = 1367;
            this.label87.Text = "Rh";
            // 
            // T出院诊断23_3
            // 
            this.T出院诊断23_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断23_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断23_3.DropDownHeight = 200;
            this.T出院诊断23_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断23_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断23_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断23_3.FormattingEnabled = true;
            this.T出院诊断23_3.IntegralHeight = false;
            this.T出院诊断23_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断23_3.Location = new System.Drawing.Point(301, 365);
            this.T出院诊断23_3.Name = "T出院诊断23_3";
            this.T出院诊断23_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断23_3.TabIndex = 68;
            // 
            // label86
            // 
            this.label86.BackColor = System.Drawing.Color.Black;
            this.label86.Location = new System.Drawing.Point(-11, 510);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(720, 1);
            this.label86.TabIndex = 1364;
            this.label86.Text = "病案号";
            // 
            // button12
            // 
            this.button12.Image = ((System.Drawing.Image)(resources.GetObject("button12.Image")));
            this.button12.Location = new System.Drawing.Point(195, 367);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(21, 21);
            this.button12.TabIndex = 1298;
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click_1);
            // 
            // label81
            // 
            this.label81.BackColor = System.Drawing.Color.Black;
            this.label81.Location = new System.Drawing.Point(-11, 480);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(720, 1);
            this.label81.TabIndex = 1362;
            this.label81.Text = "病案号";
            this.T出院诊断23_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断23_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断23_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断23_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断23_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断23_2.Location = new System.Drawing.Point(227, 366);
            this.T出院诊断23_2.Name = "T出院诊断23_2";
            this.T出院诊断23_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断23_2.TabIndex = 67;
            // 
            // label79
            // 
            this.label79.BackColor = System.Drawing.Color.Black;
            this.label79.Location = new System.Drawing.Point(-11, 420);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(720, 1);
            this.label79.TabIndex = 1361;
            this.label79.Text = "病案号";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(509, 461);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(52, 17);
            this.label78.TabIndex = 1360;
            this.label78.Text = "病 理 号";
            // 
            // T出院诊断12_3
            // 
            this.T出院诊断12_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断12_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断12_3.DropDownHeight = 200;
            this.T出院诊断12_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断12_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断12_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断12_3.FormattingEnabled = true;
            this.T出院诊断12_3.IntegralHeight = false;
            this.T出院诊断12_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断12_3.Location = new System.Drawing.Point(301, 35);
            this.T出院诊断12_3.Name = "T出院诊断12_3";
            this.T出院诊断12_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断12_3.TabIndex = 35;
            this.T病理诊断4.BackColor = System.Drawing.Color.White;
            this.T病理诊断4.BorderColor = System.Drawing.Color.DimGray;
            this.T病理诊断4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T病理诊断4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T病理诊断4.ForeColor = System.Drawing.Color.MediumBlue;
            this.T病理诊断4.Location = new System.Drawing.Point(564, 456);
            this.T病理诊断4.Name = "T病理诊断4";
            this.T病理诊断4.Size = new System.Drawing.Size(122, 23);
            this.T病理诊断4.TabIndex = 74;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(13, 41);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(32, 17);
            this.label76.TabIndex = 1314;
            this.label76.Text = "主病";
            this.T病理诊断3.BackColor = System.Drawing.Color.White;
            this.T病理诊断3.BorderColor = System.Drawing.Color.DimGray;
            this.T病理诊断3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T病理诊断3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T病理诊断3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T病理诊断3.Location = new System.Drawing.Point(18, 456);
            this.T病理诊断3.Name = "T病理诊断3";
            this.T病理诊断3.Size = new System.Drawing.Size(477, 23);
            this.T病理诊断3.TabIndex = 73;
            this.T出院诊断21_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断21_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断21_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断21_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断21_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断21_2.Location = new System.Drawing.Point(227, 306);
            this.T出院诊断21_2.Name = "T出院诊断21_2";
            this.T出院诊断21_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断21_2.TabIndex = 61;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(509, 433);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(56, 17);
            this.label77.TabIndex = 1357;
            this.label77.Text = "疾病编码";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(13, 72);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(32, 17);
            this.label75.TabIndex = 1315;
            this.label75.Text = "主证";
            this.T出院诊断11_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断11_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断11_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断11_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断11_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断11_2.Location = new System.Drawing.Point(576, 336);
            this.T出院诊断11_2.Name = "T出院诊断11_2";
            this.T出院诊断11_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断11_2.TabIndex = 31;
            // 
            // button15
            // 
            this.button15.Image = ((System.Drawing.Image)(resources.GetObject("button15.Image")));
            this.button15.Location = new System.Drawing.Point(195, 307);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(21, 21);
            this.button15.TabIndex = 1351;
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button11
            // 
            this.button11.Image = ((System.Drawing.Image)(resources.GetObject("button11.Image")));
            this.button11.Location = new System.Drawing.Point(544, 336);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(21, 21);
            this.button11.TabIndex = 1293;
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click_1);
            // 
            // button26
            // 
            this.button26.Image = ((System.Drawing.Image)(resources.GetObject("button26.Image")));
            this.button26.Location = new System.Drawing.Point(195, 36);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(21, 21);
            this.button26.TabIndex = 1313;
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // T出院诊断11_3
            // 
            this.T出院诊断11_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断11_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断11_3.DropDownHeight = 200;
            this.T出院诊断11_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断11_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断11_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断11_3.FormattingEnabled = true;
            this.T出院诊断11_3.IntegralHeight = false;
            this.T出院诊断11_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断11_3.Location = new System.Drawing.Point(650, 335);
            this.T出院诊断11_3.Name = "T出院诊断11_3";
            this.T出院诊断11_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断11_3.TabIndex = 32;
            // 
            // T出院诊断21_3
            // 
            this.T出院诊断21_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断21_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断21_3.DropDownHeight = 200;
            this.T出院诊断21_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断21_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断21_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断21_3.FormattingEnabled = true;
            this.T出院诊断21_3.IntegralHeight = false;
            this.T出院诊断21_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断21_3.Location = new System.Drawing.Point(301, 305);
            this.T出院诊断21_3.Name = "T出院诊断21_3";
            this.T出院诊断21_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断21_3.TabIndex = 62;
            this.T出院诊断12_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断12_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断12_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断12_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断12_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断12_2.Location = new System.Drawing.Point(227, 36);
            this.T出院诊断12_2.Name = "T出院诊断12_2";
            this.T出院诊断12_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断12_2.TabIndex = 34;
            this.T出院诊断11_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断11_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断11_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断11_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断11_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断11_1.Location = new System.Drawing.Point(413, 336);
            this.T出院诊断11_1.Name = "T出院诊断11_1";
            this.T出院诊断11_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断11_1.TabIndex = 30;
            this.T出院诊断13_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断13_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断13_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断13_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断13_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断13_1.Location = new System.Drawing.Point(64, 66);
            this.T出院诊断13_1.Name = "T出院诊断13_1";
            this.T出院诊断13_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断13_1.TabIndex = 36;
            this.T出院诊断10_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断10_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断10_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断10_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断10_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断10_2.Location = new System.Drawing.Point(576, 306);
            this.T出院诊断10_2.Name = "T出院诊断10_2";
            this.T出院诊断10_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断10_2.TabIndex = 28;
            this.T出院诊断21_1.BackColor = System.Drawing.Color.White;
            this.T出院诊断21_1.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断21_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断21_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断21_1.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断21_1.Location = new System.Drawing.Point(64, 306);
            this.T出院诊断21_1.Name = "T出院诊断21_1";
            this.T出院诊断21_1.Size = new System.Drawing.Size(127, 23);
            this.T出院诊断21_1.TabIndex = 60;
            this.button10.Image = ((System.Drawing.Image)(resources.GetObject("button10.Image")));
            this.button10.Location = new System.Drawing.Point(544, 306);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(21, 21);
            this.button10.TabIndex = 1288;
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click_1);
            this.T出院诊断20_2.BackColor = System.Drawing.Color.White;
            this.T出院诊断20_2.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断20_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T出院诊断20_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断20_2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断20_2.Location = new System.Drawing.Point(227, 276);
            this.T出院诊断20_2.Name = "T出院诊断20_2";
            this.T出院诊断20_2.Size = new System.Drawing.Size(63, 23);
            this.T出院诊断20_2.TabIndex = 58;
            this.T出院诊断10_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断10_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断10_3.DropDownHeight = 200;
            this.T出院诊断10_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T出院诊断10_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出院诊断10_3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T出院诊断10_3.FormattingEnabled = true;
            this.T出院诊断10_3.IntegralHeight = false;
            this.T出院诊断10_3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.T出院诊断10_3.Location = new System.Drawing.Point(650, 305);
            this.T出院诊断10_3.Name = "T出院诊断10_3";
            this.T出院诊断10_3.Size = new System.Drawing.Size(44, 25);
            this.T出院诊断10_3.TabIndex = 29;
            this.T出院诊断13_3.BackColor = System.Drawing.Color.White;
            this.T出院诊断13_3.BorderColor = System.Drawing.Color.DimGray;
            this.T出院诊断13_3.DropDownHeight = 200;
            this.T出院诊断13_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        }
    }
}
