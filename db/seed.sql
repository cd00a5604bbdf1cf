-- Seed rows for the tries and tests (loaded by db/start.sh after schema.sql)

-- ZnDatabaseConnection / start-up
INSERT INTO sy_user (BM, MC, PASS) VALUES ('admin', '系统管理员', '');
INSERT INTO sy_set (ITEMNAME, STRVALUE1) VALUES
  ('软件重复运行', '能'), ('使用门诊叫号系统', '不使用'), ('主界面显示导航', '是'), ('自助机是否打印单据', '否'),
  ('门诊处方调挂号单', ''), ('医保设置', ''), ('护理开始时间', '2时');
INSERT INTO sy_dict (LB, BM, MC, ZJM) VALUES
  ('xzqh', '110000', '北京市', 'BJS'), ('xzqh', '140000', '山西省', 'SXS'), ('xzqh', '370000', '山东省', 'SDS');
-- end ZnDatabaseConnection / start-up

-- ZnHisInterface: insurance region, dictionaries, ICD-10, fee names, divisions
INSERT INTO GZ_YBDMB (AAA100, AAA101, AAA102, AAA103) VALUES
 ('GEND', '性别', '1', '男'), ('GEND', '性别', '2', '女'), ('GEND', '性别', '9', '未说明性别'),
 ('MED_CHRGITM_TYPE', '医疗收费项目类别', '01', '床位费'), ('MED_CHRGITM_TYPE', '医疗收费项目类别', '02', '诊察费'),
 ('MED_CHRGITM_TYPE', '医疗收费项目类别', '03', '检查费'), ('MED_CHRGITM_TYPE', '医疗收费项目类别', '04', '化验费'),
 ('MED_CHRGITM_TYPE', '医疗收费项目类别', '05', '治疗费'), ('MED_CHRGITM_TYPE', '医疗收费项目类别', '09', '西药费'),
 ('MED_CHRGITM_TYPE', '医疗收费项目类别', '10', '中药饮片费'), ('MED_CHRGITM_TYPE', '医疗收费项目类别', '11', '中成药费'),
 ('MED_CHRGITM_TYPE', '医疗收费项目类别', '14', '其他费');
INSERT INTO GZ_YBICD10 (YKE120, YKE121, YKA260, AAE013) VALUES
 ('J06.900', '急性上呼吸道感染', 'JXSHXDGR', '西医'), ('I10.x00', '原发性高血压', 'YFXGXY', '西医'),
 ('E11.900', '2型糖尿病', 'EXTNB', '西医'), ('A04.900', '细菌性肠道感染', 'XJXCDGR', '');
INSERT INTO TB_ICD10MC (BM, MC, ZJM, FL) VALUES
 ('J06.9', '急性上呼吸道感染', 'JXSHXDGR', '西医'), ('I10', '原发性高血压', 'YFXGXY', '西医');
INSERT INTO CF_DICTFYM (BM, FYM) VALUES ('fym01', '西药费'), ('fym02', '中成药费'), ('fym03', '检查费'), ('fym04', '治疗费');
INSERT INTO cf_dictmain (ID, dicttype, dictname) VALUES (152, '科室', '科室字典');
INSERT INTO cf_dictmx (dicttype, dictname, dictbm, DICTREAD, dictXh) VALUES ('科室', '科室字典', 'A03', '内科', 1), ('科室', '科室字典', 'A04', '外科', 2);
INSERT INTO YY_DWRYB (US_BH, YY_XM, YY_DH, SFZH, ZSBM, yy_zc, yy_ks, YSZYZH) VALUES
 ('0101', '李明', '13800000001', '610102198001010011', 'D610100000101', '主治医师', '内科', '110610100000101');
-- end ZnHisInterface
-- Almenix: the region, Almenix's own (山西省忻州市, plug-in 029, whose HisClass registers
-- the transaction delegates the main window's downloads and queries use).
UPDATE sy_set SET STRVALUE1 = '山西省忻州市' WHERE ITEMNAME = '医保设置';
INSERT INTO sy_dict (LB, BM, MC, ZJM) VALUES ('xzqh', '140902', '忻府区', 'XFQ');
-- end Almenix


-- ZnCommon: a few character codes (the department dictionary 152 is seeded above).
INSERT INTO SY_PYWB (HZ, PY, WB) VALUES ('张', 'zhang', 'xta'), ('三', 'san', 'dggg');
-- ZnCommon: the fixed-asset grid's columns, and the asset categories.
INSERT INTO SY_GRIDSET (TABLENAME, FIELDNAME, CAPTION, WIDTH, ISSHOW, XH) VALUES
  ('QT_GDZC', 'BM', '资产编码', 90, 1, 1), ('QT_GDZC', 'MC', '资产名称', 160, 1, 2), ('QT_GDZC', 'LB', '类别', 90, 1, 3),
  ('QT_GDZC', 'XHGG', '型号规格', 100, 1, 4), ('QT_GDZC', 'CFWZ', '存放位置', 90, 1, 5), ('QT_GDZC', 'SYKS', '使用科室', 90, 1, 6),
  ('QT_GDZC', 'RZRQ', '入帐日期', 90, 1, 7), ('QT_GDZC', 'ZCYZ', '资产原值', 90, 1, 8), ('QT_GDZC', 'SYQK', '使用情况', 70, 1, 9),
  ('QT_GDZC', 'SL', '数量', 60, 1, 10);
INSERT INTO QT_GDZCLB (BM, MC) VALUES ('01', '医疗设备'), ('02', '办公设备');
-- end ZnCommon
-- Ipublic: one FZ_DICTDM category (HIS names → insurance code; several HIS names split by |).
INSERT INTO FZ_DICTDM (LBBM, LBMC, ZDZ, ZDHY, MRZ, HISBM) VALUES ('AAC004', '性别', '1', '男', 0, '男|男性'), ('AAC004', '性别', '2', '女', 0, '女|女性'), ('AAC004', '性别', '9', '未说明', 1, '未知');
-- end Ipublic

-- ZnCpzzjGlxt: kiosk settings, two card holders, today's schedule, two unpaid bills.
INSERT INTO sy_set (ITEMNAME, STRVALUE1, MEMOVALUE1, MEMOVALUE2) VALUES ('自助机设置', '不收费', '', '');
INSERT INTO CF_HYXX (CF_HYH, CF_SFZ, HY_XM, HY_XB, HY_CSRQ, HY_LXDH, HY_TXDZ, PY, WB, HY_JF) VALUES
 ('K0001', '140102198501010012', '张三', '男', '1985-01-01', '13900000001', '太原市迎泽区', 'ZS', 'XD', 0),
 ('K0002', '140102199003030024', '李四', '女', '1990-03-03', '13900000002', '太原市小店区', 'LS', 'SL', 0);
INSERT INTO YY_YSPB (PB_RQ, YY_KS, YY_XM, GHF) VALUES
 (CURDATE(), '内科', '李明', 5), (CURDATE(), '内科', '张华', 8), (CURDATE(), '外科', '王芳', 10);
INSERT INTO CF_CFMXBX (CF_CFH, CF_HYH, CF_XM, CF_XB, CF_NL, CF_KS, CF_YS, CF_CFRQ, CF_BDYS, cf_fk) VALUES
 (9001, 'K0001', '张三', '男', '41岁', '内科', '李明', NOW(), 36.50, 0),
 (9002, 'K0001', '张三', '男', '41岁', '内科', '李明', NOW(), 12.00, 0);
-- end ZnCpzzjGlxt
-- ZnYsbhq: two categories with their items
INSERT INTO YS_LBZB (XH, BM, MC, PY) VALUES (1, '01', '网站账号', 'WZZH'), (2, '02', '银行卡', 'YHK');
INSERT INTO YS_LBMX (BM, XH, LRBM, MC, PY) VALUES
  ('01', 1, '0101', '网址', 'WZ'), ('01', 2, '0102', '用户名', 'YHM'), ('01', 3, '0103', '密码', 'MM'),
  ('02', 1, '0201', '卡号', 'KH'), ('02', 2, '0202', '开户行', 'KHH'), ('02', 3, '0203', '取款密码', 'QKMM');
-- One entry of user admin, its contents DES-encrypted with the password admin.
INSERT INTO YS_ZB (USERNAME, BM, YSBM, MC, XH) VALUES ('admin', '01', '5f0c9a3e2b7d4c1e8a6f0b2d4e6c8a01', '示例邮箱', 1);
INSERT INTO YS_MX (YSBM, LRBM, YSLR) VALUES
  ('5f0c9a3e2b7d4c1e8a6f0b2d4e6c8a01', '0101', 'PtF7Ivwd+TZaAfO6FOkpi3x/VaquWv5P'),
  ('5f0c9a3e2b7d4c1e8a6f0b2d4e6c8a01', '0102', 'VvTm1l1xku4='),
  ('5f0c9a3e2b7d4c1e8a6f0b2d4e6c8a01', '0103', 'TUh0xr8Wg18=');
-- end ZnYsbhq

-- MelmeTia (011): a doctor who logs in, the navigation menus and their rights
INSERT INTO sy_user (BM, MC, PASS, QX) VALUES
  ('1001', '张医生', '1001', '68,486,95,70,71,485,184,143,22,166,172,174,170,456,688,151,153,459,462,127,154');
UPDATE sy_user SET QX = '9,11,76,13,182,470,159,183,478,5,172,174,68,486,95,70,71,485,184,143,22,166,170,456,688,151,153,459,462,127,154' WHERE BM = 'admin';
INSERT INTO sy_menu (ID, MC, FRM, CS) VALUES
  (9, '药品资料', '', ''), (11, '药房入库', '', ''), (76, '药房出库', '', ''), (13, '药房盘点', '', ''),
  (182, '药房调价', '', ''), (470, '药库查询', '', ''), (159, '药库入库', '', ''), (183, '药库出库', '', ''),
  (478, '药库库存', '', ''), (5, '药房请领', '', ''), (172, '药房发药', '', ''), (174, '患者退药', '', ''),
  (68, '医生处方', '', ''), (486, '患者帐务', '', ''), (95, '医学文书', '', ''), (70, '医生验方', '', ''),
  (71, '病历模板', '', ''), (485, '处方日志', '', ''), (184, '费用套餐', '', ''), (143, '挂号', '', ''),
  (22, '划价', '', ''), (166, '收费', '', ''), (170, '退费', '', ''), (456, '日结', '', ''), (688, '检验管理', '', ''),
  (151, '住院管理', '', ''), (153, '费用记帐', '', ''), (459, '医嘱管理', '', ''), (462, '执行医嘱', '', ''),
  (127, '住院病历', 'DaldeLin.FrmBl.FrmBlMain, DaldeLin', 'R'), (154, '出院结算', '', '');
-- end MelmeTia
-- ZnFzpdjhXt: two outpatient doctors with rooms, today's registrations, the display's settings row.
UPDATE YY_DWRYB SET MZYS = 1, YY_ZS = '1诊室' WHERE US_BH = '0101';
INSERT INTO YY_DWRYB (US_BH, YY_XM, yy_zc, yy_ks, MZYS, YY_ZS) VALUES ('0102', '王芳', '主治医师', '外科', 1, '2诊室');
INSERT INTO YY_GHB (GH_DJH, GH_KH, GH_XM, GH_XB, GH_NL, GH_CSRQ, GH_GHRQ, GH_GHKB, GH_GHJS, GH_GHF, xh, qdxh, GH_JZZT) VALUES
 ('GH0001', 'K0001', '张三', '男', '45岁', '1980-05-01', NOW(), '内科', '李明', 10, 1, 1, 1),
 ('GH0002', 'K0002', '赵丽', '女', '32岁', '1993-02-11', NOW(), '内科', '李明', 10, 2, 2, 0),
 ('GH0003', 'K0003', '孙强', '男', '60岁', '1965-09-20', NOW(), '外科', '王芳', 10, 1, 1, 0),
 ('GH0004', 'K0004', '周敏', '女', '28岁', '1997-07-07', NOW() - INTERVAL 1 DAY, '内科', '李明', 10, 3, 3, 0);
INSERT INTO sy_set (ITEMNAME, STRVALUE1, MEMOVALUE1) VALUES ('智能分诊排队叫号设置', '', '');
-- end ZnFzpdjhXt
-- 007 DaldeLin: inpatients with their front pages (two in hospital, one discharged and filed),
-- inpatient doctors, fees, record templates and kinds, a nursing-chart day, dictionaries, beds.
UPDATE YY_DWRYB SET ZYYS = 1 WHERE US_BH = '0101';
INSERT INTO YY_DWRYB (US_BH, YY_XM, yy_zc, yy_ks, ZYYS) VALUES ('1001', '张医生', '主治医师', '内科', 1), ('0201', '赵刚', '主任医师', '外科', 1);
INSERT INTO ZY_FZXXB (ZY_ZYH, XX_CYRQ, ZY_YYJE, CF_GRJF, PFCW, FLJB, ZY_BS) VALUES
 ('D0001', NULL, 200, 0, '01', '一级护理', '内科'), ('D0002', NULL, 80, 0, '02', '二级护理', '内科'),
 ('D0003', '2026-12-10 10:00:00', 560, 0, '', '', '外科');
INSERT INTO zy_fyb (glid, yp_fym, fy_je) SELECT ID, '西药费', 120 FROM ZY_FZXXB WHERE ZY_ZYH = 'D0001';
INSERT INTO zy_fyb (glid, yp_fym, fy_je) SELECT ID, '检查费', 80 FROM ZY_FZXXB WHERE ZY_ZYH = 'D0001';
INSERT INTO tb_blfzxx1 (upid, XX_ZYH, XX_XM, XX_XB, XX_NL, XX_CWH, XX_RYKB, XX_CYKB, XX_RYBS, XX_MZYS, XX_RYRQ, XX_CYRQ, XX_CSRQ, XX_PYM, XX_MJZZD, XX_BAH, XX_XPH, YBBS, FC) VALUES
 ('D0001', 'D0001', '王五', '男', '56', '01', '内科', '内科', '内科一病区', '张医生', '2026-12-08 09:00:00', '2026-12-08 09:00:00', '1970-03-02', 'WW', '原发性高血压', 'B0001', '好转', 0, 0),
 ('D0002', 'D0002', '刘芳', '女', '34', '02', '内科', '内科', '内科一病区', '李明', '2026-12-11 15:00:00', '2026-12-11 15:00:00', '1992-06-18', 'LF', '急性上呼吸道感染', 'B0002', '', 0, 0),
 ('D0003', 'D0003', '陈强', '男', '61', '05', '外科', '外科', '外科病区', '赵刚', '2026-12-01 08:30:00', '2026-12-10', '1965-01-20', 'CQ', '2型糖尿病', 'B0003', '治愈', 1, 0);
INSERT INTO tb_blfzxx2 (upid, xx_kzr, xx_zyys, xx_zkrq, xx_bazl) VALUES ('D0001', '李明', '张医生', '2026-12-08', '甲'), ('D0002', '李明', '李明', '2026-12-11', '甲'), ('D0003', '赵刚', '赵刚', '2026-12-10', '甲');
UPDATE tb_blfzxx2 SET xx_cy11 = CONCAT(CHAR(9), CHAR(9)), xx_cy12 = CONCAT(CHAR(9), CHAR(9)), xx_cy13 = CONCAT(CHAR(9), CHAR(9)), xx_cy14 = CONCAT(CHAR(9), CHAR(9)), xx_cy15 = CONCAT(CHAR(9), CHAR(9)), xx_cy16 = CONCAT(CHAR(9), CHAR(9)), xx_cy17 = CONCAT(CHAR(9), CHAR(9)), xx_cy18 = CONCAT(CHAR(9), CHAR(9)), xx_cy19 = CONCAT(CHAR(9), CHAR(9)), xx_cy20 = CONCAT(CHAR(9), CHAR(9)), xx_cy21 = CONCAT(CHAR(9), CHAR(9)), xx_cy22 = CONCAT(CHAR(9), CHAR(9)), xx_cy23 = CONCAT(CHAR(9), CHAR(9)), xx_cy24 = CONCAT(CHAR(9), CHAR(9)), xx_cy25 = CONCAT(CHAR(9), CHAR(9)), xx_cy26 = CONCAT(CHAR(9), CHAR(9)), xx_cy27 = CONCAT(CHAR(9), CHAR(9)), xx_cy28 = CONCAT(CHAR(9), CHAR(9)), xx_cy29 = CONCAT(CHAR(9), CHAR(9)), xx_cy30 = CONCAT(CHAR(9), CHAR(9)), xx_cy31 = CONCAT(CHAR(9), CHAR(9)), xx_cy32 = CONCAT(CHAR(9), CHAR(9)), xx_cy33 = CONCAT(CHAR(9), CHAR(9)) WHERE upid LIKE 'D000%';
UPDATE tb_blfzxx2 SET xx_cy11 = CONCAT('原发性高血压', CHAR(9), 'I10', CHAR(9), '1') WHERE upid = 'D0001';
INSERT INTO tb_blfzxx3 (upid) VALUES ('D0001'), ('D0002'), ('D0003');
INSERT INTO tb_blfy (blname, jsgs) VALUES ('T西药类1', '西药费'), ('T诊断类2', '检查费'), ('T总费用1', '西药费|检查费');
INSERT INTO TB_BLMB (XH, MBMC, MBLR) VALUES (1, '入院记录', '{\\rtf1\\ansi \\u20837?\\u38498?\\u35760?\\u24405?}'), (2, '首次病程记录', '{\\rtf1\\ansi \\u39318?\\u27425?\\u30149?\\u31243?\\u35760?\\u24405?}');
INSERT INTO YN_DICT (BM, MC, TABLENAME, KEYFIEL, EDIT, XH, ISSY, ISUNIQ, PRTMODE) VALUES
 ('01', '日常病程记录', 'YN_RCBCJL', 'ID', 'DaldeLin.FrmYn.Frm日常病程记录Edit, DaldeLin', 1, 1, 0, ''),
 ('02', '交接班记录', 'YN_JJBJL', 'ID', 'DaldeLin.FrmYn.Frm交接班记录Edit, DaldeLin', 2, 1, 0, ''),
 ('03', '阶段小结', 'YN_JDXJ', 'ID', 'DaldeLin.FrmYn.Frm阶段小结Edit, DaldeLin', 3, 1, 1, ''),
 ('04', '输血记录', 'YN_SXJL', 'ID', 'DaldeLin.FrmYn.Frm输血记录Edit, DaldeLin', 4, 1, 0, ''),
 ('13', '手术记录', 'YN_SSJL', 'ID', '', 13, 0, 0, '');
INSERT INTO YN_SSJL (ZYH, SSCZDM, SSRQ, SSJBDM, SSCZMC, SSZXM, ZSXM1, ZSXM2, SSQKYHDJ, MZFFMC, MZYSXM) VALUES
 ('D0003', '47.0901', '2026-12-02', '2', '阑尾切除术', '赵刚', '李明', '', 'Ⅰ/甲', '全身', '王麻');
INSERT INTO HL_TWD1 (ZYH, RQ, XY, TZ, RYL, CYLZL) VALUES ('D0001', '2026-12-08', '130/85', '68', '1500', '1200');
INSERT INTO HL_TWD2 (ZYH, RQ, MC, SJ1, SJ2, SJ3, SJ4, SJ5, SJ6) VALUES
 ('D0001', '2026-12-08', '腋表', '36.5', '37.2', '38.1', '37.6', '36.9', '36.7'),
 ('D0001', '2026-12-08', '脉搏', '76', '82', '96', '88', '80', '78'),
 ('D0001', '2026-12-08', '呼吸', '18', '19', '22', '20', '18', '18');
INSERT INTO cf_dictmain (ID, dicttype, dictname) VALUES (13, '护士', '护士姓名'), (14, '过敏试验', '过敏试验'), (16, '特殊治疗', '特殊治疗'), (229, '事件', '事件内容及时间');
INSERT INTO cf_dictmx (dicttype, dictname, dictbm, DICTREAD, dictXh) VALUES ('护士', '护士姓名', '01', '孙护士', 1), ('过敏试验', '过敏试验', '01', '青霉素(-)', 1), ('事件', '事件内容及时间', '01', '入院', 1);
INSERT INTO tb_dictmx (DICTTYPE, DICTNAME, DICTBM, DICTREAD, DICTXH) VALUES ('主诉', '主诉', '01', '头晕', 1), ('主诉', '主诉', '02', '乏力', 2), ('时间', '主诉', '03', '三天', 3);
INSERT INTO TB_SYSGRIDSET (TABLENAME, FIELNAME, CAPTION) VALUES
 ('TB_BLQBAZKDJB', 'XX_ZYH', '住院号'), ('TB_BLQBAZKDJB', 'XX_XM', '姓名'), ('TB_BLQBAZKDJB', 'XX_CYKB', '出院科别'),
 ('TB_BLQBAZKDJB', 'XX_MJZZD', '门(急)诊诊断'), ('TB_BLQBAZKDJB', 'XX_SGH', '上柜号'),
 ('TB_BLQBAZKDJB', 'RYYCYZD', '入院与出院诊断符合'), ('TB_BLQBAZKDJB', 'QJ', '抢救'), ('TB_BLQBAZKDJB', 'YNGR', '院内感染');
INSERT INTO ZY_CWSET (ZY_BS, ZY_CWH) VALUES ('内科', '01'), ('内科', '02'), ('内科', '03'), ('外科', '05');
INSERT INTO sy_set (ITEMNAME, STRVALUE1) VALUES ('操作员可以修改住院病历', '是'), ('操作员可以删除住院病历', '是');
INSERT INTO sy_set (ITEMNAME, STRVALUE1, NUMVALUE1, NUMVALUE2) VALUES ('系统主界面设置', '传统经典界面', NULL, NULL), ('中西医处方窗口大小', '', 1000, 700);
-- end 007 DaldeLin
-- 003 Almenix: insurance codes the admission, filing and discharge dialogs offer; one inpatient
-- (admission diagnosis in tb_blfzxx1, discharge diagnosis in tb_blfzxx2) for the inpatient settlement screen.
INSERT INTO GZ_YBDMB (AAA100, AAA101, AAA102, AAA103) VALUES
 ('INSUTYPE', '险种类型', '310', '职工基本医疗保险'), ('INSUTYPE', '险种类型', '390', '城乡居民基本医疗保险'),
 ('MED_TYPE', '医疗类别', '11', '普通门诊'), ('MED_TYPE', '医疗类别', '21', '普通住院'),
 ('MDTRT_CERT_TYPE', '就诊凭证类型', '01', '医保电子凭证'), ('MDTRT_CERT_TYPE', '就诊凭证类型', '02', '居民身份证'),
 ('MDTRT_CERT_TYPE', '就诊凭证类型', '03', '社会保障卡'), ('DSCG_WAY', '离院方式', '1', '医嘱离院'),
 ('DSCG_WAY', '离院方式', '2', '医嘱转院'), ('BIZ_APPY_TYPE', '业务申请类型', '03', '人员定点备案'),
 ('REFL_TYPE', '转院类型', '1', '转院');
INSERT INTO zy_fzxxb (zy_zyh, XX_YLZH, XX_NL, XX_CWH, ZY_YYJE, CF_FKFS, ZZYS, ybbs) VALUES
 ('Z0001', 'P61010000001', '46', '01', 300.00, '医保', '李明', 0);
INSERT INTO tb_blfzxx1 (XX_ZYH, XX_XM, XX_XB, XX_SFZ, XX_XDH, XX_RYRQ, XX_RYKB, XX_RYZD, XX_MJZZD, YBBS) VALUES
 ('Z0001', '张三', '男', '610102198001010011', '13800000002', NOW() - INTERVAL 3 DAY, '内科', 'J06.900', '急性上呼吸道感染', 0);
INSERT INTO tb_blfzxx2 (UPID, xx_cy11) VALUES ('Z0001', '急性上呼吸道感染\tJ06.900\t1');
-- end 003 Almenix

-- plug-ins 012-021: an inpatient paying by Anhui NCMS (012) with two fee lines, a drug to match.
INSERT INTO CF_FKFSSET (MC, YBJK) VALUES ('安徽农合', 'FenvoTra');
INSERT INTO zy_fzxxb (zy_zyh, XX_YLZH, XX_CWH, CF_FKFS, ZY_YYJE, ZZYS, ybbs) VALUES ('ZA012001', 'NH340001', '12', '安徽农合', 1300, '李明', 0);
INSERT INTO tb_blfzxx1 (XX_ZYH, XX_XM, XX_XB, XX_SFZ, XX_RYRQ, XX_RYKB, XX_RYZD, XX_LXRDH) VALUES
  ('ZA012001', '钱农', '男', '340102197001010011', '2026-12-01 09:00:00', '内科', '肺炎', '13900000012');
INSERT INTO zy_cfq (glid, XMBM, XY_YM, XY_GG, XY_SJ, XY_ZJL, XY_SE, ZY_ZXSJ)
  SELECT ID, 'YP012001', '阿莫西林胶囊', '0.25g*24', 25, 20, 500, '2026-12-02 08:00:00' FROM zy_fzxxb WHERE zy_zyh = 'ZA012001';
INSERT INTO zy_cfq (glid, XMBM, XY_YM, XY_GG, XY_SJ, XY_ZJL, XY_SE, ZY_ZXSJ)
  SELECT ID, 'ZL012001', '床位费', '日', 80, 10, 800, '2026-12-02 08:00:00' FROM zy_fzxxb WHERE zy_zyh = 'ZA012001';
INSERT INTO YP_YPXXB (yp_xmbm, yp_mc, yp_gg, yp_dwx, YP_JX, YP_JJ, YP_SJX, YP_CD) VALUES ('YP012001', '阿莫西林胶囊', '0.25g*24', '盒', '胶囊', 18, 25, '安徽');
INSERT INTO GZ_YBXM (YKA002, YKA003, YKD110) VALUES ('X01CA', '阿莫西林口服常释剂型', '1');
-- 019 (ybBelsaNex): an inpatient paying by its insurance, for admission through the vendor COM object.
INSERT INTO CF_FKFSSET (MC, YBJK) VALUES ('一站式医保', 'ybBelsaNex');
INSERT INTO zy_fzxxb (zy_zyh, XX_YLZH, XX_CWH, CF_FKFS, ZY_YYJE, ZZYS, ybbs) VALUES ('ZB019001', 'YB450001', '03', '一站式医保', 860, '李明', 0);
INSERT INTO tb_blfzxx1 (XX_ZYH, XX_XM, XX_XB, XX_SFZ, XX_RYRQ, XX_RYKB, XX_RYZD, XX_MJZZD) VALUES
  ('ZB019001', '韦一', '女', '450102198202020022', '2026-12-05 10:00:00', '外科', '阑尾炎', '急性阑尾炎');
-- end plug-ins 012-021

-- plug-ins 020-021: an inpatient paying by Guizhou insurance (020) for admission through the vendor COM
-- object, and one already settled there, whose settlement list goes to the DIP platform.
INSERT INTO CF_FKFSSET (MC, YBJK) VALUES ('贵州医保', 'ybSydeLia');
INSERT INTO zy_fzxxb (zy_zyh, XX_YLZH, XX_CWH, CF_FKFS, ZY_YYJE, ZZYS, ybbs) VALUES ('ZG020001', 'YB520001', '05', '贵州医保', 1200, '李明', 0);
INSERT INTO tb_blfzxx1 (XX_ZYH, XX_XM, XX_XB, XX_SFZ, XX_RYRQ, XX_RYKB, XX_RYZD, XX_MJZZD) VALUES
  ('ZG020001', '杨黔', '男', '520102197505050033', '2026-12-06 09:00:00', '内科', '肺炎', '社区获得性肺炎');
INSERT INTO GZ_YBMAIN (ZY_ZYH, MZ, JS, PRM_AAC001, PRM_AAC002, PRM_AAC003, PRM_AAC004, PRM_AAC006, PRM_AKC190, PRM_YKA103, PRM_AKA130, PRM_YKB065,
  PRM_YAE366, PRM_AAE036, PRM_YKA055, PRM_YKA065, PRM_YKA248, YKA063, YKB065, UPLOCA) VALUES
  ('ZG020002', 'z', 1, 'YB520002', '520102198003030044', '罗筑', '女', '1980-03-03', 'ZG020002', 'JS520002', '21', '310', '520100',
  NOW() - INTERVAL 1 DAY, 2300, 200, 1500, 600, '310', 0);
INSERT INTO tb_blfzxx1 (XX_ZYH, XX_XM, XX_XB, XX_SFZ, XX_RYRQ, XX_CYRQ, XX_RYKB, XX_RYZD, XX_MJZZD) VALUES
  ('ZG020002', '罗筑', '女', '520102198003030044', NOW() - INTERVAL 9 DAY, NOW() - INTERVAL 1 DAY, '内科', 'J18.900', '肺炎');
INSERT INTO tb_blfzxx2 (UPID, xx_cy11) VALUES ('ZG020002', '肺炎\tJ18.900\t1');
INSERT INTO tb_blfzxx3 (UPID, XX_LRFS) VALUES ('ZG020002', '1');
-- end plug-ins 020-021
-- plug-ins 022-030: an inpatient each for 024 (payment type 漯河医保 -> ybHenanLuohe) and 022 (本地医保 ->
-- ybTorraLia), with fee lines whose items carry insurance codes (YP_YPXXB.YP_YPBM) of the SiInterface catalogue.
INSERT INTO CF_FKFSSET (MC, YBJK) VALUES ('漯河医保', 'ybHenanLuohe'), ('本地医保', 'ybTorraLia');
INSERT INTO zy_fzxxb (zy_zyh, XX_YLZH, XX_CWH, CF_FKFS, ZY_YYJE, ZZYS, ybbs) VALUES
  ('ZL024001', 'LH024001', '08', '漯河医保', 43, '李明', 0), ('ZT022001', 'TL022001', '09', '本地医保', 43, '李明', 0);
INSERT INTO tb_blfzxx1 (XX_ZYH, XX_XM, XX_XB, XX_SFZ, XX_RYRQ, XX_RYKB, XX_RYZD, XX_MJZZD, XX_LXRDH) VALUES
  ('ZL024001', '李四', '男', '411102198002021235', '2026-12-01 08:00:00', '内科', 'J18.900', '肺炎', '13900000024'),
  ('ZT022001', '赵六', '女', '410102198503031248', '2026-12-01 08:00:00', '内科', 'J18.900', '肺炎', '13900000022');
INSERT INTO zy_cfq (glid, XMBM, XY_YM, XY_GG, XY_SJ, XY_ZJL, XY_SE, ZY_ZXSJ, XY_DS)
  SELECT ID, 'YP024001', '阿莫西林胶囊', '0.25g*24粒', 12.5, 2, 25, '2026-12-02 08:00:00', '药品' FROM zy_fzxxb WHERE zy_zyh IN ('ZL024001', 'ZT022001');
INSERT INTO zy_cfq (glid, XMBM, XY_YM, XY_GG, XY_SJ, XY_ZJL, XY_SE, ZY_ZXSJ, XY_DS)
  SELECT ID, 'ZL024002', '血常规', '次', 18, 1, 18, '2026-12-02 09:00:00', '诊疗' FROM zy_fzxxb WHERE zy_zyh IN ('ZL024001', 'ZT022001');
INSERT INTO YP_YPXXB (yp_xmbm, yp_mc, yp_gg, yp_dwx, YP_YPBM) VALUES
  ('YP024001', '阿莫西林胶囊', '0.25g*24粒', '盒', '86900001000001'), ('ZL024002', '血常规', '次', '次', '250101001');
-- end plug-ins 022-030
-- An inpatient of the Hebei plug-in (023) settled through the national client, for the DIP exports
-- (front page tb_blfzxx1/2/3, settlement GJ_JS, uploaded fee row gj_fymxZy); its insured area 131102 (对账及月结 names it).
INSERT INTO tb_blfzxx1 (XX_ZYH, XX_XM, XX_XB, XX_SFZ, XX_CSRQ, XX_RYRQ, XX_CYRQ, XX_RYKB, XX_CYKB, XX_ZYTS, XX_RYZD, XX_MJZZD, XX_BAH, XX_ZYCS, XX_ZY, XX_LXRXM, XX_LXRGX) VALUES
  ('ZH023001', '冯衡', '男', '131102198001011237', '1980-01-01', '2026-11-20 08:30:00', '2026-11-25 10:00:00', '内科', '内科', '5', 'J18.900', '肺炎', 'BA023001', 1, '工人', '冯妻', '配偶');
INSERT INTO tb_blfzxx2 (UPID, XX_XX, XX_RH, XX_KZR, BAZZYS, BAZYYS) VALUES ('ZH023001', 'A型', '阴', '李明', '张医生', '王医生');
INSERT INTO tb_blfzxx3 (UPID, xx_ss01, xx_f_hj) VALUES
  ('ZH023001', CONCAT('33.2400', CHAR(9), '2026-11-21 09:00:00', CHAR(9), '2', CHAR(9), '支气管镜检查', CHAR(9), '张医生', CHAR(9), '王医生', CHAR(9), '-', CHAR(9), 'Ⅰ/甲', CHAR(9), '-', CHAR(9), '赵麻醉'), CONCAT('1000.00', CHAR(9), '200.00'));
INSERT INTO GJ_JS (mzd, ipt_otp_no, mdtrt_id, setl_id, psn_no, psn_name, certno, gend, insutype, psn_type, setl_time, mdtrt_cert_type, mdtrt_cert_no, med_type, insuplc_admdvs, refd_setl_flag, opter_name, medfee_sumamt, fulamt_ownpay_amt, hifp_pay, acct_pay, psn_cash_pay) VALUES
  ('z', 'ZH023001', 'MD023001', 'ST023001', 'P13110201011237', '冯衡', '131102198001011237', '1', '310', '11', '2026-11-25 10:30:00', '02', '131102198001011237', '21', '131102', '0', '管理员', 1000.00, 200.00, 560.00, 100.00, 140.00);
INSERT INTO gj_fymxZy (mdtrt_id, FEEDETL_SN, hilist_code, medins_list_codg, medins_list_name, fee_ocur_time, MED_CHRGITM_TYPE, CHRGITM_LV, PRIC, CNT, DET_ITEM_FEE_SUMAMT) VALUES
  ('MD023001', 'FY023001', 'XJ01CAA040A001010100001', 'YP023001', '阿莫西林胶囊', '2026-11-21 10:00:00', '09', '01', 12.50, 4, 50.00);
INSERT INTO sy_dict (LB, BM, MC, ZJM) VALUES ('xzqh', '131102', '桃城区', 'TCQ');

-- An inpatient of 020 (Guizhou) with two fee lines whose items carry insurance codes, for admission,
-- fee upload, discharge (discharged in the HIS), settlement, reconciliation and its cancellation against the vendor COM object's stand-in.
INSERT INTO zy_fzxxb (zy_zyh, XX_YLZH, XX_CWH, CF_FKFS, ZY_YYJE, ZZYS, ybbs, XX_CYRQ) VALUES ('ZG020003', 'YB520003', '06', '贵州医保', 518, '李明', 0, '2026-12-12 09:00:00');
INSERT INTO tb_blfzxx1 (XX_ZYH, XX_XM, XX_XB, XX_SFZ, XX_RYRQ, XX_CYRQ, XX_RYKB, XX_RYZD, XX_MJZZD, QZZD_MC, QZZD_DM) VALUES
  ('ZG020003', '黔北', '女', '520102199001010022', '2026-12-08 09:00:00', '2026-12-12 09:00:00', '内科', 'J18.900', '肺炎', '肺炎', 'J18.900');
INSERT INTO tb_blfzxx2 (UPID, xx_cy11) VALUES ('ZG020003', '肺炎\tJ18.900\t1');
INSERT INTO tb_blfzxx3 (UPID, XX_LRFS) VALUES ('ZG020003', '1');
INSERT INTO zy_cfq (glid, XMBM, XY_YM, XY_GG, XY_SJ, XY_ZJL, XY_SE, ZY_ZXSJ, XY_DS)
  SELECT ID, 'YP024001', '阿莫西林胶囊', '0.25g*24粒', 250, 2, 500, '2026-12-09 08:00:00', '药品' FROM zy_fzxxb WHERE zy_zyh = 'ZG020003';
INSERT INTO zy_cfq (glid, XMBM, XY_YM, XY_GG, XY_SJ, XY_ZJL, XY_SE, ZY_ZXSJ, XY_DS)
  SELECT ID, 'ZL024002', '血常规', '次', 18, 1, 18, '2026-12-09 09:00:00', '诊疗' FROM zy_fzxxb WHERE zy_zyh = 'ZG020003';
-- 019 (ybBelsaNex): an inpatient discharged in the HIS with two fee lines for the fee upload (31 through HisInterfac.ZymxSc), discharge, settlement and its cancel.
INSERT INTO zy_fzxxb (zy_zyh, XX_YLZH, XX_CWH, CF_FKFS, ZY_YYJE, ZZYS, ybbs, XX_CYRQ) VALUES ('ZB019002', 'YB450002', '04', '一站式医保', 518, '李明', 0, '2026-12-12 10:00:00');
INSERT INTO tb_blfzxx1 (XX_ZYH, XX_XM, XX_XB, XX_SFZ, XX_RYRQ, XX_CYRQ, XX_RYKB, XX_RYZD, XX_MJZZD, QZZD_MC, QZZD_DM) VALUES
  ('ZB019002', '韦二', '男', '450102198303030033', '2026-12-07 10:00:00', '2026-12-12 10:00:00', '内科', '肺炎', '肺炎', '肺炎', 'J18.900');
INSERT INTO zy_cfq (glid, XMBM, XY_YM, XY_GG, XY_SJ, XY_ZJL, XY_SE, ZY_ZXSJ, XY_DS)
  SELECT ID, 'YP024001', '阿莫西林胶囊', '0.25g*24粒', 250, 2, 500, '2026-12-08 08:00:00', '药品' FROM zy_fzxxb WHERE zy_zyh = 'ZB019002';
INSERT INTO zy_cfq (glid, XMBM, XY_YM, XY_GG, XY_SJ, XY_ZJL, XY_SE, ZY_ZXSJ, XY_DS)
  SELECT ID, 'ZL024002', '血常规', '次', 18, 1, 18, '2026-12-08 09:00:00', '诊疗' FROM zy_fzxxb WHERE zy_zyh = 'ZB019002';
-- 017's outpatient detail upload sends the dosage form as the centre's code (HisClass.GetYbdmbm: GZ_YBDMB AKA070).
INSERT INTO GZ_YBDMB (AAA100, AAA101, AAA102, AAA103) VALUES ('AKA070', '剂型编码', '01', '胶囊'), ('AKA070', '剂型编码', '99', '其他');
-- ZnybIybGuangXi: payment type 广西医保 -> ybGuangXi, an insured inpatient
-- discharged in HIS with two fee lines, an item mapped to the stand-in's catalogue, and a chronic-disease expert.
INSERT INTO CF_FKFSSET (MC, YBJK) VALUES ('广西医保', 'ybGuangXi');
INSERT INTO zy_fzxxb (zy_zyh, XX_YLZH, XX_CWH, CF_FKFS, ZY_YYJE, ZZYS, ybbs, XX_CYRQ) VALUES ('GX018001', 'GX018001', '05', '广西医保', 800, '李明', 0, NOW() - INTERVAL 1 DAY);
INSERT INTO tb_blfzxx1 (XX_ZYH, XX_XM, XX_XB, XX_SFZ, XX_RYRQ, XX_CYRQ, XX_RYKB, XX_CYKB, XX_RYZD, XX_MJZZD, QZZD_MC, xx_mzys) VALUES
  ('GX018001', '韦宁', '女', '450103198204040046', NOW() - INTERVAL 6 DAY, NOW() - INTERVAL 1 DAY, '内科', '内科', 'J18.900', '肺炎', '肺炎', '李明');
INSERT INTO YP_YPXXB (yp_xmbm, yp_mc, yp_gg, yp_dwx, yp_sjx, YP_YPBM, YP_SCDW, YP_CD) VALUES
  ('YP018001', '阿莫西林胶囊', '0.25g*24粒', '盒', 12.5, 'X-A01AA-Z001', '演示药厂', '广西');
INSERT INTO zy_cfq (glid, CF_CFH, XMBM, XY_YM, XY_GG, XY_SJ, XY_ZJL, XY_SE, ZY_ZXSJ)
  SELECT ID, 'ZY202612100001', 'YP018001', '阿莫西林胶囊', '0.25g*24粒', 12.5, 40, 500, NOW() - INTERVAL 5 DAY FROM zy_fzxxb WHERE zy_zyh = 'GX018001';
INSERT INTO zy_cfq (glid, CF_CFH, XMBM, XY_YM, XY_GG, XY_SJ, XY_ZJL, XY_SE, ZY_ZXSJ)
  SELECT ID, 'ZY202612110002', 'YP018001', '阿莫西林胶囊', '0.25g*24粒', 12.5, 24, 300, NOW() - INTERVAL 4 DAY FROM zy_fzxxb WHERE zy_zyh = 'GX018001';
INSERT INTO GZ_YBXM (YKA001, YKA002, YKA003, YKA389, AKA070) VALUES ('1', 'X-A01AA-Z001', '阿莫西林胶囊', 'AMXLJN', '盒');
INSERT INTO GX_MZMXBZJ (XM, ZJHM, XB, CSRQ, LXDH, KSMC, ZYFX, BZBM, BZMC) VALUES
  ('黄专', '450103197001010011', '1', '1970-01-01', '07710000001', '内科', '心血管', 'I10.x00', '高血压');
-- end ZnybIybGuangXi

-- 013 ZnybInhBeiLiu: an inpatient paying by BeiLiu NCMS (insured 梁农 of stubs/BeiLiuService.txt) with two fee lines, a drug to match.
INSERT INTO CF_FKFSSET (MC, YBJK) VALUES ('北流农合', 'nhBeiLiu');
INSERT INTO zy_fzxxb (zy_zyh, XX_YLZH, XX_CWH, CF_FKFS, ZY_YYJE, ZZYS, ybbs, XX_CYRQ) VALUES ('ZB013001', 'BL450981001', '8', '北流农合', 1400, '黄医生', 0, '2026-12-08 10:00:00');
INSERT INTO tb_blfzxx1 (XX_ZYH, XX_XM, XX_XB, XX_SFZ, XX_RYRQ, XX_RYKB, XX_RYZD, XX_LXRDH, XX_CYRQ, QZZD_MC) VALUES
  ('ZB013001', '梁农', '男', '450981197001010011', '2026-12-01 09:00:00', '内科', '肺炎', '13900000013', '2026-12-08 10:00:00', '肺炎');
INSERT INTO zy_cfq (glid, XMBM, XY_YM, XY_GG, XY_DW, XY_SJ, XY_ZJL, XY_SE, ZY_ZXSJ)
  SELECT ID, 'YP013001', '头孢呋辛酯片', '0.25g*12', '盒', 30, 20, 600, '2026-12-02 08:00:00' FROM zy_fzxxb WHERE zy_zyh = 'ZB013001';
INSERT INTO zy_cfq (glid, XMBM, XY_YM, XY_GG, XY_DW, XY_SJ, XY_ZJL, XY_SE, ZY_ZXSJ)
  SELECT ID, 'ZL013001', '床位费', '日', '日', 100, 8, 800, '2026-12-02 08:00:00' FROM zy_fzxxb WHERE zy_zyh = 'ZB013001';
INSERT INTO YP_YPXXB (yp_xmbm, yp_mc, yp_gg, yp_dwx) VALUES ('YP013001', '头孢呋辛酯片', '0.25g*12', '盒'), ('ZL013001', '床位费', '日', '日');
-- 015 ZnybInhSydeLia: an inpatient paying by Guizhou NCMS (insured 吴农 of stubs/SydeLiaService.txt) with two fee lines.
INSERT INTO CF_FKFSSET (MC, YBJK) VALUES ('贵州农合', 'nhSydeLia');
INSERT INTO zy_fzxxb (zy_zyh, XX_YLZH, XX_CWH, CF_FKFS, ZY_YYJE, ZZYS, ybbs, XX_CYRQ) VALUES ('ZG015001', 'BK5201001', '5', '贵州农合', 1200, '王医生', 0, '2026-12-09 10:00:00');
INSERT INTO tb_blfzxx1 (XX_ZYH, XX_XM, XX_XB, XX_SFZ, XX_RYRQ, XX_RYKB, XX_RYZD, XX_LXRDH, XX_CYRQ, QZZD_MC) VALUES
  ('ZG015001', '吴农', '男', '520102196801010013', '2026-12-02 09:00:00', '内科', 'J18.900', '13900000015', '2026-12-09 10:00:00', 'J18.900');
INSERT INTO zy_cfq (glid, XMBM, XY_YM, XY_GG, XY_DW, XY_SJ, XY_ZJL, XY_SE, ZY_ZXSJ)
  SELECT ID, 'YP015001', '阿莫西林胶囊', '0.25g*24', '盒', 25, 16, 400, '2026-12-03 08:00:00' FROM zy_fzxxb WHERE zy_zyh = 'ZG015001';
INSERT INTO zy_cfq (glid, XMBM, XY_YM, XY_GG, XY_DW, XY_SJ, XY_ZJL, XY_SE, ZY_ZXSJ)
  SELECT ID, 'ZL015001', '床位费', '日', '日', 80, 10, 800, '2026-12-03 08:00:00' FROM zy_fzxxb WHERE zy_zyh = 'ZG015001';
INSERT INTO YP_YPXXB (yp_xmbm, yp_mc, yp_gg, yp_dwx, YP_YPBM) VALUES ('YP015001', '阿莫西林胶囊', '0.25g*24', '盒', 'QH0002'), ('ZL015001', '床位费', '日', '日', 'QH1001');
-- 014 ZnybInhChongQing: the certificate types the person dialog lists, the clearing types the
-- old-insurance reconciliation offers, and two old-insurance outpatient settlements of 重庆 (one voided) to reconcile.
INSERT INTO GZ_YBDMB (AAA100, AAA101, AAA102, AAA103) VALUES
 ('PSN_CERT_TYPE', '人员证件类型', '01', '居民身份证(户口簿)'), ('CLR_TYPE', '清算类别', '11', '门诊'), ('CLR_TYPE', '清算类别', '21', '住院');
INSERT INTO GZ_YBMAIN (ZY_ZYH, MZ, JS, isdelete, PRM_AAC001, PRM_AAC002, PRM_AAC003, PRM_AAC004, PRM_AKC190, PRM_YKA103, PRM_YKB065,
  PRM_YKA316, PRM_YKB037, PRM_AAE036, PRM_YKA055, PRM_YKA248, PRM_YKA065, YKA063) VALUES
 ('MZ140001', 'm', 1, 0, 'CQ500001', '500101198505050011', '陈渝', '男', 'JZ140001', 'JS140001', '310', '11', '500103', NOW(), 120, 70, 30, 20),
 ('MZ140002', 'm', 1, 1, 'CQ500002', '500101199006060022', '何川', '女', 'JZ140002', 'JS140002', '310', '11', '500103', NOW(), 80, 50, 10, 20);
-- end 014 ZnybInhChongQing
-- ZnybIybGuangXi: a discharged and settled 广西 insured inpatient with a complete case front page, a check
-- result and a discharge record, for the 广西DRGs case-record report (FrmDdgs).
INSERT INTO zy_fzxxb (zy_zyh, XX_YLZH, XX_CWH, CF_FKFS, ZY_YYJE, ZZYS, ybbs, XX_CYRQ) VALUES ('GX018002', 'GX0002', '08', '广西医保', 320, '李明', 0, NOW() - INTERVAL 2 DAY);
INSERT INTO GZ_YBMAIN (ZY_ZYH, MZ, JS, PRM_AAC001, PRM_AAC002, PRM_AAC003, PRM_AAC004, PRM_AKC190, PRM_YKA103, PRM_YKB065) VALUES
  ('GX018002', 'z', 1, 'GX0002', '450103197505050031', '黄桂', '男', 'ZY018002', 'JS018002', '310');
INSERT INTO tb_blfzxx1 (upid, XX_ZYH, XX_CWH, XX_BAH, XX_XM, XX_XB, XX_CSRQ, XX_NL, XX_GJ, XX_NLY, XX_MC, XX_SFZ, XX_ZY, XX_HYZK, XX_XZZ,
  XZZ_SHENG, XZZ_SHI, XZZ_XIAN, XX_GZDWDZ, XX_GZDH, XX_GZYB, XX_LXRXM, XX_LXRGX, XX_LXRDZ, XX_LXRDH, blfffs, XX_RYTJ, zllb, XX_RYRQ,
  XX_RYKB, XX_ZKKB, XX_CYRQ, XX_CYKB, XX_ZYTS, XX_MJZZD, XX_RYZD, ZYMJZZDMC, ZYMJZZDBM, XX_XPH) VALUES
  ('GX018002', 'GX018002', '08', 'BA018002', '黄桂', '男', '1975-05-05', '51', '中国', '', '壮族', '450103197505050031', '职员', '已婚',
   '南宁市青秀区民族大道1号', '广西壮族自治区', '南宁市', '青秀区', '南宁市某公司', '07710000002', '530000', '黄妻', '配偶',
   '南宁市青秀区民族大道1号', '13800000002', '城镇职工基本医疗保险', '门诊', '西医', NOW() - INTERVAL 7 DAY, '内科', '-',
   DATE_FORMAT(NOW() - INTERVAL 2 DAY, '%Y-%m-%d %H:%i:%s'), '内科', '5', '肺炎', 'J18.900', '', '', '好转');
INSERT INTO tb_blfzxx2 (upid, xx_cy11, xx_cy12, xx_blzd, XX_XX, XX_RH, XX_KZR, XX_ZFRYS, bazzys, bazyys, XX_ZRFS, XX_JXYS, XX_XSYS, XX_BMY) VALUES
  ('GX018002', '肺炎\tJ18.900\t1', '高血压\tI10.x00\t1', '\t\t\t', 'A', '阳', '赵刚', '赵刚', '李明', '张医生', '', '', '', '王芳');
INSERT INTO tb_blfzxx3 (upid, xx_lrfs, xx_llssfz, xx_ss01) VALUES
  ('GX018002', '1.医嘱离院', '0\t0\t0\t0\t0\t0', CONCAT('33.2201\t', DATE_FORMAT(NOW() - INTERVAL 5 DAY, '%Y-%m-%d'), '\t2\t纤维支气管镜检查\t赵刚\t李明\t\t甲\t局部麻醉\t王芳'));
INSERT INTO zy_cfq (glid, CF_CFH, XMBM, XY_YM, XY_FYM, XY_SJ, XY_ZJL, XY_SE, ZY_ZXSJ)
  SELECT ID, 'ZY202612120003', 'YP018001', '阿莫西林胶囊', '西药费', 12.5, 16, 200, NOW() - INTERVAL 6 DAY FROM zy_fzxxb WHERE zy_zyh = 'GX018002';
INSERT INTO zy_cfq (glid, CF_CFH, XMBM, XY_YM, XY_FYM, XY_SJ, XY_ZJL, XY_SE, ZY_ZXSJ)
  SELECT ID, 'ZY202612120004', 'JC018001', '胸部X线', '检查费', 120, 1, 120, NOW() - INTERVAL 6 DAY FROM zy_fzxxb WHERE zy_zyh = 'GX018002';
INSERT INTO CF_JCMZB (CF_CFH, CF_KS, JCXMBM, JCXM, CF_YS, BGRQ, JCJG) VALUES ('GX018002', '内科', 'JC018001', '胸部X线', '李明', NOW() - INTERVAL 6 DAY, '右下肺斑片影');
INSERT INTO YN_RCYJL (ZYH, CR_RYQK, CR_ZLGCMS, CR_CYQK, CR_CYYZ) VALUES ('GX018002', '3', '抗感染治疗', '2', '注意休息，一周后复诊');
-- end ZnybIybGuangXi
-- 020's DIP上传 of ZG020003 reads its front page's 民族, 职业, 与患者关系 and 入院途径 through the insurance
-- dictionary (MyYbPublic.GetYbDictBm), which asks to quit the program for a name it does not hold.
INSERT INTO GZ_YBDMB (AAA100, AAA101, AAA102, AAA103) VALUES
 ('NATY', '民族', '01', '汉族'), ('PROF', '职业', '17', '职员'), ('PATN_RLTS', '与患者关系', '1', '配偶'), ('ADM_WAY', '入院途径', '2', '门诊');
UPDATE tb_blfzxx1 SET XX_MC = '汉族', XX_ZY = '职员', XX_LXRGX = '配偶', XX_RYTJ = '门诊' WHERE XX_ZYH = 'ZG020003';
-- An insured outpatient visit of today (017 福建省) with its record, a drug line, its settlement and the
-- personal record, for 医疗服务行为上传.
INSERT INTO CF_CFMXBX (CF_CFH, GHID, CF_XM, CF_XB, CF_NL, CF_CSRQ, CF_SFZ, CF_BAH, CF_KS, CF_YS, CF_CFRQ, CF_FKFS, cf_lx, CF_CBZD, FBRQ, CF_TS, cf_fk) VALUES
 ('FJ017002', 1, '林闽', '男', '46岁', '1980-01-01', '350102198001010011', 'BA017002', '内科', '李明', NOW(), '医保', '西', 'J18.900|肺炎', NOW(), '3', 1);
INSERT INTO CF_BLMZ (CF_CFH, XL_ZS, XL_XBS, XL_JWS, XL_YWGMS) VALUES ('FJ017002', '咳嗽三天', '发热两天', '无', '青霉素过敏');
INSERT INTO cf_cfqzx (CF_CFH, LX, XMBM, YPMC, XY_YM, XY_GG, XY_FYM, XY_DW, XY_ZJL, XY_SJ, XY_SE, XY_JX, ZY_LX, XY_DJL, XY_TS) VALUES
 ('FJ017002', '西药', 'YP017001', '86900001000001', '阿莫西林胶囊', '0.25g*24粒', '西药费', '盒', 2, 25, 50, '胶囊', 'po', '0.5', 3);
INSERT INTO GZ_YBMAIN (ZY_ZYH, MZ, JS, PRM_AAC001, PRM_AAC002, PRM_AAC003, PRM_AKC190, PRM_YKA103, PRM_YKA055, PRM_YKA056, PRM_YKA057, PRM_YKA248) VALUES
 ('FJ017002', 'm', 1, 'A35010001', '350102198001010011', '林闽', 'MZ017002', 'JS017002', 50, 0, 50, 0);
INSERT INTO CF_CFMAIN (CF_BAH, CF_DAKH, CF_XM, CF_XB, CF_CSRQ, CF_TZ, CF_MC, CF_SFZ, CF_DH, CF_DZ, FZSJ) VALUES
 ('BA017002', 'DA017002', '林闽', '男', '1980-01-01', '65', '汉族', '350102198001010011', '13900000017', '福州市鼓楼区', NOW());
-- A drug of the HIS catalogue with its approval number, which 016's 更新药品项目信息 copies into VW_YP_TABLE.
INSERT INTO YP_YPXXB (yp_xmbm, yp_mc, yp_gg, yp_dwx, yp_dwz, YP_JX, YP_SCDW, YP_PZWH, yp_sjx, yp_fym, dirtype, YP_SY) VALUES
 ('YP016001', '阿莫西林胶囊', '0.25g*24', '盒', '盒', '胶囊', '西安制药厂', '国药准字H20003263', 25, '西药费', '药品', 1);
-- An Almenix inpatient, discharged in the HIS, with two fee lines whose items are mapped (YP_YPXXB.YP_YPBM,
-- seeded above) to the insurance catalogue GZ_YBXM, for the inpatient settlement chain (region 河北省邢台市, see README); its insured area 610902.
-- Each line's quantity also in small units (xy_xdwl, which 异地 费用上传 prices); the front page's age, discharge department and doctor (结算清单).
INSERT INTO zy_fzxxb (zy_zyh, XX_YLZH, XX_NL, XX_CWH, ZY_YYJE, CF_FKFS, ZZYS, XX_CYRQ, ybbs) VALUES
 ('Z0003', 'P61090205050031', '41', '02', 118.00, '医保', '李明', NOW() - INTERVAL 1 HOUR, 0);
INSERT INTO tb_blfzxx1 (XX_ZYH, XX_XM, XX_XB, XX_NL, XX_SFZ, XX_XDH, XX_RYRQ, XX_RYKB, XX_CYKB, XX_MZYS, XX_RYZD, XX_MJZZD, YBBS, XX_CYRQ, XX_ZYTS) VALUES
 ('Z0003', '王安', '男', '41', '610902198505050031', '13800000003', NOW() - INTERVAL 4 DAY, '内科', '内科', '李明', 'J06.900', '急性上呼吸道感染', 0, NOW() - INTERVAL 1 HOUR, '4');
INSERT INTO tb_blfzxx2 (UPID, xx_cy11) VALUES ('Z0003', '急性上呼吸道感染\tJ06.900\t1');
INSERT INTO zy_cfq (glid, XMBM, XY_YM, XY_GG, XY_DW, XY_SJ, XY_ZJL, xy_xdwl, XY_SE, ZY_ZXSJ, XY_DS)
  SELECT ID, 'YP024001', '阿莫西林胶囊', '0.25g*24粒', '盒', 25, 4, 4, 100, NOW() - INTERVAL 3 DAY, '药品' FROM zy_fzxxb WHERE zy_zyh = 'Z0003';
INSERT INTO zy_cfq (glid, XMBM, XY_YM, XY_GG, XY_DW, XY_SJ, XY_ZJL, xy_xdwl, XY_SE, ZY_ZXSJ, XY_DS)
  SELECT ID, 'ZL024002', '血常规', '次', '次', 18, 1, 1, 18, NOW() - INTERVAL 3 DAY, '诊疗' FROM zy_fzxxb WHERE zy_zyh = 'Z0003';
INSERT INTO GZ_YBXM (YKA001, YKA002, YKA003, AKA070) VALUES ('西药中成药', '86900001000001', '阿莫西林胶囊', '胶囊'), ('医疗服务项目', '250101001', '血常规', '');
INSERT INTO sy_dict (LB, BM, MC, ZJM) VALUES ('xzqh', '610902', '汉滨区', 'HBQ');
-- The outpatient settlement list (4101) codes the patient's nation (seeded above), occupation, relation to the contact and treatment kind
INSERT INTO GZ_YBDMB (AAA100, AAA101, AAA102, AAA103) VALUES ('PRFS', '职业', '90', '其他'), ('PATN_RLTS', '与患者关系', '01', '本人'),
  ('TRT_TYPE', '治疗类别', '1', '西医');
-- The insurance dictionary types 结算清单's side panel lists (医保支付方式, 特殊人员类型, 住院医疗类型, 输血品种),
-- its 住院上传's 入院途径 (default 其他) and 014's 2102 (医疗类别 41) read; Z0003's case front page back sheet (离院方式), which
-- 住院上传 needs with its diagnoses, and (above) its discharge date, which the list and DRG分组结果查询 read.
INSERT INTO GZ_YBDMB (AAA100, AAA101, AAA102, AAA103) VALUES
 ('HI_PAYMTD', '医保支付方式', '1', '按项目'), ('HI_PAYMTD', '医保支付方式', '3', '按病种分值'), ('HI_PAYMTD', '医保支付方式', '4', '疾病诊断相关分组'),
 ('SP_PSN_TYPE', '特殊人员类型', '1', '离休人员'), ('SP_PSN_TYPE', '特殊人员类型', '2', '一至六级残疾军人'),
 ('IPT_MED_TYPE', '住院医疗类型', '1', '住院'), ('IPT_MED_TYPE', '住院医疗类型', '2', '日间手术'),
 ('BLD_CAT_CODE', '输血品种', '1', '红细胞'), ('BLD_CAT_CODE', '输血品种', '2', '血小板'), ('BLD_CAT_CODE', '输血品种', '3', '血浆'), ('BLD_CAT_CODE', '输血品种', '4', '全血'),
 ('ADM_WAY', '入院途径', '9', '其他'), ('MED_TYPE', '医疗类别', '41', '定点药店购药');
INSERT INTO tb_blfzxx3 (UPID, xx_lrfs) VALUES ('Z0003', '1.医嘱离院');
-- Each seed inpatient's front page carries its key upid as its stay's number (the key its
-- tb_blfzxx2/3 rows, YN records and 体温单 readings are kept under); and a discharged inpatient whose case is filed
-- (YBBS 1) and not yet sent (UPLOAD 0), with its stay, front page and a fee line, for 009's EMR upload (电子病历上传).
UPDATE tb_blfzxx1 SET upid = XX_ZYH WHERE XX_ZYH IN ('Z0001', 'ZA012001', 'ZB019001', 'ZB019002', 'ZG020001', 'ZG020002',
  'ZG020003', 'ZL024001', 'ZT022001', 'ZH023001', 'GX018001', 'ZB013001', 'ZG015001', 'Z0003');
INSERT INTO zy_fzxxb (zy_zyh, XX_YLZH, XX_NL, XX_CWH, ZY_YYJE, CF_FKFS, ZZYS, XX_CYRQ, ybbs) VALUES
 ('ZE009001', 'P11010000009', '50', '03', 125.00, '医保', '李明', '2026-12-10 10:00:00', 0);
INSERT INTO tb_blfzxx1 (upid, XX_ZYH, XX_XM, XX_XB, XX_NL, XX_CSRQ, XX_SFZ, XX_CWH, XX_RYKB, XX_CYKB, XX_RYRQ, XX_CYRQ, XX_ZYTS,
  XX_RYZD, XX_MJZZD, XX_BAH, XX_XPH, YBBS, UPLOAD, FC) VALUES
 ('ZE009001', 'ZE009001', '孙梅', '女', '50', '1976-04-04', '110101197604040028', '03', '内科', '内科', '2026-12-05 09:00:00',
  '2026-12-10 10:00:00', '5', 'J18.900', '肺炎', 'B0009', '好转', 1, 0, 0);
INSERT INTO tb_blfzxx2 (upid, xx_cy11, xx_kzr, xx_zyys) VALUES ('ZE009001', '肺炎\tJ18.900\t1', '李明', '张医生');
INSERT INTO tb_blfzxx3 (upid) VALUES ('ZE009001');
INSERT INTO zy_cfq (glid, XMBM, XY_YM, XY_GG, XY_DW, XY_SJ, XY_ZJL, XY_SE, ZY_ZXSJ, XY_FYM)
  SELECT ID, 'YP024001', '阿莫西林胶囊', '0.25g*24粒', '盒', 25, 5, 125, '2026-12-06 08:00:00', '西药费' FROM zy_fzxxb WHERE zy_zyh = 'ZE009001';
-- 019 (ybBelsaNex): an inpatient settled through the vendor COM object, as 住院结算管理's chain leaves it
-- (the stay's amounts and its GZ_YBMAIN settlement), for HIS住院结算查询.
INSERT INTO zy_fzxxb (zy_zyh, XX_YLZH, XX_CWH, CF_FKFS, ZY_YYJE, ZZYS, ybbs, XX_CYRQ, GZZFY, fhbzje, cf_ybjz, CF_GRJF) VALUES
 ('ZB019003', 'YB450004', '05', '一站式医保', 518, '李明', 0, '2026-12-13 10:00:00', 518, 130.80, 130.80, 387.20);
INSERT INTO tb_blfzxx1 (upid, XX_ZYH, XX_XM, XX_XB, XX_SFZ, XX_RYRQ, XX_CYRQ, XX_RYKB, XX_RYZD, XX_MJZZD) VALUES
 ('ZB019003', 'ZB019003', '韦四', '女', '450102198404040044', '2026-12-08 10:00:00', '2026-12-13 10:00:00', '内科', '肺炎', '肺炎');
INSERT INTO GZ_YBMAIN (ZY_ZYH, MZ, JS, PRM_AAC001, PRM_AKA130, PRM_AKC190, PRM_YKA103, PRM_AAE036, PRM_YKA055, PRM_YKA065, PRM_YKA248) VALUES
 ('ZB019003', 'z', 1, 'YB450004', '21', 'ZB019003', '41202612131000000001', '2026-12-13 10:00:00', 518, 0, 130.80);
