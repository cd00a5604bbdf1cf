namespace DaldeLin.Frm病历管理
{
    partial class FrmB病案首页
    {
        /// <summary>
        /// The last part of the designer code: names, places and sizes of the fee boxes (panel2)
        /// with their captions, the surgery grid and the discharge fields (panel74); the tool bar
        /// and the tabs on the form, Load and Shown wired, layouts resumed.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.label230.TabIndex = 1413;
            this.label230.Text = "市";
            this.panel2.Size = new System.Drawing.Size(780, 571);
            this.T出生日期.CustomFormat = "yyyy-MM-dd";
            this.T出生日期.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.T质控日期.CustomFormat = "yyyy-MM-dd";
            this.T质控日期.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.Location = new System.Drawing.Point(6, 10);
            this.label196.Name = "label196";
            this.label196.Text = "住院费用(元)：总费用";
            // 
            // T总费用1
            // 
            this.T总费用1.Location = new System.Drawing.Point(144, 6);
            this.T总费用1.Name = "T总费用1";
            this.T总费用1.Size = new System.Drawing.Size(90, 23);
            this.T总费用1.TabIndex = 1500;
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Location = new System.Drawing.Point(244, 10);
            this.label213.Name = "label213";
            this.label213.Text = "(其中自付金额)";
            // 
            // T总费用2
            // 
            this.T总费用2.Location = new System.Drawing.Point(346, 6);
            this.T总费用2.Name = "T总费用2";
            this.T总费用2.Size = new System.Drawing.Size(90, 23);
            this.T总费用2.TabIndex = 1501;
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Location = new System.Drawing.Point(446, 10);
            this.label203.Name = "label203";
            this.label203.Text = "HIS总费用";
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Location = new System.Drawing.Point(6, 36);
            this.label192.Name = "label192";
            this.label192.Text = "1.综合医疗服务类：(1)一般医疗服务费";
            // 
            // T综合医疗服务类1
            // 
            this.T综合医疗服务类1.Location = new System.Drawing.Point(252, 32);
            this.T综合医疗服务类1.Name = "T综合医疗服务类1";
            this.T综合医疗服务类1.Size = new System.Drawing.Size(90, 23);
            this.T综合医疗服务类1.TabIndex = 1502;
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Location = new System.Drawing.Point(352, 36);
            this.label214.Name = "label214";
            this.label214.Text = "中医辨证论治费";
            // 
            // T综合医疗服务类1_1
            // 
            this.T综合医疗服务类1_1.Location = new System.Drawing.Point(442, 32);
            this.T综合医疗服务类1_1.Name = "T综合医疗服务类1_1";
            this.T综合医疗服务类1_1.Size = new System.Drawing.Size(90, 23);
            this.T综合医疗服务类1_1.TabIndex = 1503;
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Location = new System.Drawing.Point(542, 36);
            this.label190.Name = "label190";
            this.label190.Text = "中医辨证论治会诊费";
            // 
            // T综合医疗服务类1_2
            // 
            this.T综合医疗服务类1_2.Location = new System.Drawing.Point(656, 32);
            this.T综合医疗服务类1_2.Name = "T综合医疗服务类1_2";
            this.T综合医疗服务类1_2.Size = new System.Drawing.Size(90, 23);
            this.T综合医疗服务类1_2.TabIndex = 1504;
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Location = new System.Drawing.Point(6, 62);
            this.label212.Name = "label212";
            this.label212.Text = "(2)一般治疗操作费";
            // 
            // T综合医疗服务类2
            // 
            this.T综合医疗服务类2.Location = new System.Drawing.Point(132, 58);
            this.T综合医疗服务类2.Name = "T综合医疗服务类2";
            this.T综合医疗服务类2.Size = new System.Drawing.Size(90, 23);
            this.T综合医疗服务类2.TabIndex = 1505;
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(232, 62);
            this.label146.Name = "label146";
            this.label146.Text = "(3)护理费";
            // 
            // T综合医疗服务类3
            // 
            this.T综合医疗服务类3.Location = new System.Drawing.Point(310, 58);
            this.T综合医疗服务类3.Name = "T综合医疗服务类3";
            this.T综合医疗服务类3.Size = new System.Drawing.Size(90, 23);
            this.T综合医疗服务类3.TabIndex = 1506;
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Location = new System.Drawing.Point(410, 62);
            this.label207.Name = "label207";
            this.label207.Text = "(4)其他费用";
            // 
            // T综合医疗服务类4
            // 
            this.T综合医疗服务类4.Location = new System.Drawing.Point(500, 58);
            this.T综合医疗服务类4.Name = "T综合医疗服务类4";
            this.T综合医疗服务类4.Size = new System.Drawing.Size(90, 23);
            this.T综合医疗服务类4.TabIndex = 1507;
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Location = new System.Drawing.Point(6, 88);
            this.label208.Name = "label208";
            this.label208.Text = "2.诊断类：(5)病理诊断费";
            // 
            // T诊断类1
            // 
            this.T诊断类1.Location = new System.Drawing.Point(180, 84);
            this.T诊断类1.Name = "T诊断类1";
            this.T诊断类1.Size = new System.Drawing.Size(90, 23);
            this.T诊断类1.TabIndex = 1508;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(280, 88);
            this.label149.Name = "label149";
            this.label149.Text = "(6)实验室诊断费";
            // 
            // T诊断类2
            // 
            this.T诊断类2.Location = new System.Drawing.Point(394, 84);
            this.T诊断类2.Name = "T诊断类2";
            this.T诊断类2.Size = new System.Drawing.Size(90, 23);
            this.T诊断类2.TabIndex = 1509;
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(6, 114);
            this.label152.Name = "label152";
            this.label152.Text = "(7)影像学诊断费";
            // 
            // T诊断类3
            // 
            this.T诊断类3.Location = new System.Drawing.Point(120, 110);
            this.T诊断类3.Name = "T诊断类3";
            this.T诊断类3.Size = new System.Drawing.Size(90, 23);
            this.T诊断类3.TabIndex = 1510;
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(220, 114);
            this.label155.Name = "label155";
            this.label155.Text = "(8)临床诊断项目费";
            // 
            // T诊断类4
            // 
            this.T诊断类4.Location = new System.Drawing.Point(346, 110);
            this.T诊断类4.Name = "T诊断类4";
            this.T诊断类4.Size = new System.Drawing.Size(90, 23);
            this.T诊断类4.TabIndex = 1511;
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Location = new System.Drawing.Point(6, 140);
            this.label210.Name = "label210";
            this.label210.Text = "3.治疗类：(9)非手术治疗项目费";
            // 
            // T治疗类1
            // 
            this.T治疗类1.Location = new System.Drawing.Point(216, 136);
            this.T治疗类1.Name = "T治疗类1";
            this.T治疗类1.Size = new System.Drawing.Size(90, 23);
            this.T治疗类1.TabIndex = 1512;
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(316, 140);
            this.label158.Name = "label158";
            this.label158.Text = "(临床物理治疗费)";
            // 
            // T治疗类2
            // 
            this.T治疗类2.Location = new System.Drawing.Point(430, 136);
            this.T治疗类2.Name = "T治疗类2";
            this.T治疗类2.Size = new System.Drawing.Size(90, 23);
            this.T治疗类2.TabIndex = 1513;
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Location = new System.Drawing.Point(6, 166);
            this.label211.Name = "label211";
            this.label211.Text = "(10)手术治疗费";
            // 
            // T治疗类3
            // 
            this.T治疗类3.Location = new System.Drawing.Point(120, 162);
            this.T治疗类3.Name = "T治疗类3";
            this.T治疗类3.Size = new System.Drawing.Size(90, 23);
            this.T治疗类3.TabIndex = 1514;
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(220, 166);
            this.label161.Name = "label161";
            this.label161.Text = "(麻醉费)";
            // 
            // T治疗类4
            // 
            this.T治疗类4.Location = new System.Drawing.Point(286, 162);
            this.T治疗类4.Name = "T治疗类4";
            this.T治疗类4.Size = new System.Drawing.Size(90, 23);
            this.T治疗类4.TabIndex = 1515;
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(386, 166);
            this.label164.Name = "label164";
            this.label164.Text = "(手术费)";
            // 
            // T治疗类5
            // 
            this.T治疗类5.Location = new System.Drawing.Point(452, 162);
            this.T治疗类5.Name = "T治疗类5";
            this.T治疗类5.Size = new System.Drawing.Size(90, 23);
            this.T治疗类5.TabIndex = 1516;
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point(6, 192);
            this.label167.Name = "label167";
            this.label167.Text = "4.康复类：(11)康复费";
            // 
            // T康复类
            // 
            this.T康复类.Location = new System.Drawing.Point(168, 188);
            this.T康复类.Name = "T康复类";
            this.T康复类.Size = new System.Drawing.Size(90, 23);
            this.T康复类.TabIndex = 1517;
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(268, 192);
            this.label170.Name = "label170";
            this.label170.Text = "5.中医类：(12)中医诊断";
            // 
            // T中医类_中医诊断
            // 
            this.T中医类_中医诊断.Location = new System.Drawing.Point(442, 188);
            this.T中医类_中医诊断.Name = "T中医类_中医诊断";
            this.T中医类_中医诊断.Size = new System.Drawing.Size(90, 23);
            this.T中医类_中医诊断.TabIndex = 1518;
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Location = new System.Drawing.Point(6, 218);
            this.label173.Name = "label173";
            this.label173.Text = "(13)中医治疗";
            // 
            // T中医类_中医治疗
            // 
            this.T中医类_中医治疗.Location = new System.Drawing.Point(108, 214);
            this.T中医类_中医治疗.Name = "T中医类_中医治疗";
            this.T中医类_中医治疗.Size = new System.Drawing.Size(90, 23);
            this.T中医类_中医治疗.TabIndex = 1519;
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Location = new System.Drawing.Point(208, 218);
            this.label188.Name = "label188";
            this.label188.Text = "中医外治";
            // 
            // T中医类_中医处治
            // 
            this.T中医类_中医处治.Location = new System.Drawing.Point(262, 214);
            this.T中医类_中医处治.Name = "T中医类_中医处治";
            this.T中医类_中医处治.Size = new System.Drawing.Size(90, 23);
            this.T中医类_中医处治.TabIndex = 1520;
            // 
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.Location = new System.Drawing.Point(6, 304);
            this.label198.Name = "label198";
            this.label198.Text = "6.西药类：(14)西药费";
            // 
            // T西药类1
            // 
            this.T西药类1.Location = new System.Drawing.Point(168, 300);
            this.T西药类1.Name = "T西药类1";
            this.T西药类1.Size = new System.Drawing.Size(90, 23);
            this.T西药类1.TabIndex = 1521;
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Location = new System.Drawing.Point(268, 304);
            this.label185.Name = "label185";
            this.label185.Text = "(抗菌药物费用)";
            // 
            // T西药类2
            // 
            this.T西药类2.Location = new System.Drawing.Point(370, 300);
            this.T西药类2.Name = "T西药类2";
            this.T西药类2.Size = new System.Drawing.Size(90, 23);
            this.T西药类2.TabIndex = 1522;
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Location = new System.Drawing.Point(140, 248);
            this.label197.Name = "label197";
            this.label197.Text = "针刺与灸法";
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(24, 248);
            this.label182.Name = "label182";
            this.label182.Text = "中医骨伤";
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Location = new System.Drawing.Point(315, 248);
            this.label193.Name = "label193";
            this.label193.Text = "推拿";
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Location = new System.Drawing.Point(454, 248);
            this.label179.Name = "label179";
            this.label179.Text = "肛肠";
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.Location = new System.Drawing.Point(572, 248);
            this.label194.Name = "label194";
            this.label194.Text = "特殊治疗";
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Location = new System.Drawing.Point(25, 276);
            this.label195.Name = "label195";
            this.label195.Text = "中医其他";
            // 
            // label223
            // 
            this.label223.AutoSize = true;
            this.label223.Location = new System.Drawing.Point(201, 276);
            this.label223.Name = "label223";
            this.label223.Text = "特殊调配加工";
            // 
            // label222
            // 
            this.label222.AutoSize = true;
            this.label222.Location = new System.Drawing.Point(368, 276);
            this.label222.Name = "label222";
            this.label222.Text = "辨证施膳";
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Location = new System.Drawing.Point(0, 330);
            this.label191.Name = "label191";
            this.label191.Text = "7.中药类：(15)中成药费";
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Location = new System.Drawing.Point(460, 330);
            this.label209.Name = "label209";
            this.label209.Text = "(16)中草药费";
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Location = new System.Drawing.Point(235, 330);
            this.label206.Name = "label206";
            this.label206.Text = "(医疗机构中药制剂费)";
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Location = new System.Drawing.Point(62, 356);
            this.label183.Name = "label183";
            this.label183.Text = "8.血液：(17)血费";
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.Location = new System.Drawing.Point(301, 356);
            this.label184.Name = "label184";
            this.label184.Text = "(18)白蛋白类";
            // 
            // label226
            // 
            this.label226.AutoSize = true;
            this.label226.Location = new System.Drawing.Point(507, 356);
            this.label226.Name = "label226";
            this.label226.Text = "(19)球蛋白类";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(159, 382);
            this.label153.Name = "label153";
            this.label153.Text = "(20)凝血因子类";
            // 
            // label227
            // 
            this.label227.AutoSize = true;
            this.label227.Location = new System.Drawing.Point(379, 382);
            this.label227.Name = "label227";
            this.label227.Text = "(21)细胞因子类";
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(0, 408);
            this.label151.Name = "label151";
            this.label151.Text = "9.耗材类：(22)检查用一次性医用材料费";
            // 
            // label228
            // 
            this.label228.AutoSize = true;
            this.label228.Location = new System.Drawing.Point(416, 408);
            this.label228.Name = "label228";
            this.label228.Text = "(23)治疗用";
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(156, 434);
            this.label147.Name = "label147";
            this.label147.Text = "(24)手术用";
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(0, 460);
            this.label145.Name = "label145";
            this.label145.Text = "10.其他类：(25)其他费";
            // 
            // myZyMkhBl1
            // 
            this.myZyMkhBl1.Location = new System.Drawing.Point(6, 6);
            this.myZyMkhBl1.Name = "myZyMkhBl1";
            this.myZyMkhBl1.Size = new System.Drawing.Size(780, 240);
            this.myZyMkhBl1.TabIndex = 1600;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(6, 266);
            this.label82.Name = "label82";
            this.label82.Text = "离院方式";
            // 
            // T离院方式
            // 
            this.T离院方式.Location = new System.Drawing.Point(70, 262);
            this.T离院方式.Name = "T离院方式";
            this.T离院方式.Size = new System.Drawing.Size(180, 25);
            this.T离院方式.TabIndex = 1601;
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(260, 266);
            this.label141.Name = "label141";
            this.label141.Text = "拟接收医疗机构名称";
            // 
            // T拟接收机构代码
            // 
            this.T拟接收机构代码.Location = new System.Drawing.Point(380, 262);
            this.T拟接收机构代码.Name = "T拟接收机构代码";
            this.T拟接收机构代码.Size = new System.Drawing.Size(200, 23);
            this.T拟接收机构代码.TabIndex = 1602;
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(6, 292);
            this.label142.Name = "label142";
            this.label142.Text = "是否有出院31天内再住院计划";
            // 
            // T是否有出院
            // 
            this.T是否有出院.Location = new System.Drawing.Point(180, 288);
            this.T是否有出院.Name = "T是否有出院";
            this.T是否有出院.Size = new System.Drawing.Size(120, 25);
            this.T是否有出院.TabIndex = 1603;
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(500, 292);
            this.label143.Name = "label143";
            this.label143.Text = "出院状态";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(6, 320);
            this.label144.Name = "label144";
            this.label144.Text = "颅脑损伤患者昏迷时间：入院前";
            // 
            // T颅脑损伤患者1
            // 
            this.T颅脑损伤患者1.Location = new System.Drawing.Point(186, 316);
            this.T颅脑损伤患者1.Name = "T颅脑损伤患者1";
            this.T颅脑损伤患者1.Size = new System.Drawing.Size(40, 23);
            this.T颅脑损伤患者1.TabIndex = 1604;
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(228, 320);
            this.label137.Name = "label137";
            this.label137.Text = "天";
            // 
            // T颅脑损伤患者2
            // 
            this.T颅脑损伤患者2.Location = new System.Drawing.Point(246, 316);
            this.T颅脑损伤患者2.Name = "T颅脑损伤患者2";
            this.T颅脑损伤患者2.Size = new System.Drawing.Size(40, 23);
            this.T颅脑损伤患者2.TabIndex = 1605;
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(288, 320);
            this.label136.Name = "label136";
            this.label136.Text = "小时";
            // 
            // T颅脑损伤患者3
            // 
            this.T颅脑损伤患者3.Location = new System.Drawing.Point(318, 316);
            this.T颅脑损伤患者3.Name = "T颅脑损伤患者3";
            this.T颅脑损伤患者3.Size = new System.Drawing.Size(40, 23);
            this.T颅脑损伤患者3.TabIndex = 1606;
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(360, 320);
            this.label135.Name = "label135";
            this.label135.Text = "分钟  入院后";
            // 
            // T颅脑损伤患者4
            // 
            this.T颅脑损伤患者4.Location = new System.Drawing.Point(440, 316);
            this.T颅脑损伤患者4.Name = "T颅脑损伤患者4";
            this.T颅脑损伤患者4.Size = new System.Drawing.Size(40, 23);
            this.T颅脑损伤患者4.TabIndex = 1607;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(482, 320);
            this.label132.Name = "label132";
            this.label132.Text = "天";
            // 
            // T颅脑损伤患者5
            // 
            this.T颅脑损伤患者5.Location = new System.Drawing.Point(500, 316);
            this.T颅脑损伤患者5.Name = "T颅脑损伤患者5";
            this.T颅脑损伤患者5.Size = new System.Drawing.Size(40, 23);
            this.T颅脑损伤患者5.TabIndex = 1608;
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(542, 320);
            this.label131.Name = "label131";
            this.label131.Text = "小时";
            // 
            // T颅脑损伤患者6
            // 
            this.T颅脑损伤患者6.Location = new System.Drawing.Point(572, 316);
            this.T颅脑损伤患者6.Name = "T颅脑损伤患者6";
            this.T颅脑损伤患者6.Size = new System.Drawing.Size(40, 23);
            this.T颅脑损伤患者6.TabIndex = 1609;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(614, 320);
            this.label130.Name = "label130";
            this.label130.Text = "分钟";
            // 
            // panel98
            // 
            this.panel98.Location = new System.Drawing.Point(6, 344);
            this.panel98.Name = "panel98";
            this.panel98.Size = new System.Drawing.Size(780, 1);
            this.label150.Name = "label150";
            this.label150.Visible = false;
            this.label148.Name = "label148";
            this.label148.Visible = false;
            this.label186.Name = "label186";
            this.label186.Visible = false;
            this.label156.Name = "label156";
            this.label156.Visible = false;
            this.label187.Name = "label187";
            this.label187.Visible = false;
            this.label159.Name = "label159";
            this.label159.Visible = false;
            this.label189.Name = "label189";
            this.label189.Visible = false;
            this.label157.Name = "label157";
            this.label157.Visible = false;
            this.label177.Name = "label177";
            this.label177.Visible = false;
            this.label165.Name = "label165";
            this.label165.Visible = false;
            this.label168.Name = "label168";
            this.label168.Visible = false;
            this.label234.Name = "label234";
            this.label234.Visible = false;
            this.label129.Name = "label129";
            this.label129.Visible = false;
            this.label128.Name = "label128";
            this.label128.Visible = false;
            this.label127.Name = "label127";
            this.label127.Visible = false;
            this.label125.Name = "label125";
            this.label125.Visible = false;
            this.label217.Name = "label217";
            this.label217.Visible = false;
            ((System.ComponentModel.ISupportInitialize)(this.TQJCS)).EndInit();
            // 
            // FrmB病案首页
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 752);
            this.Controls.Add(this.myTabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KeyPreview = true;
            this.Name = "FrmB病案首页";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "病案首页";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmDzbl1Basy_Load);
            this.Shown += new System.EventHandler(this.FrmB病案首页_Shown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel74.ResumeLayout(false);
            this.panel74.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.myTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
