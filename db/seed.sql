-- Seed rows for the tries and tests (loaded by db/start.sh after schema.sql)

-- ZnDatabaseConnection / start-up (issue 4)
INSERT INTO sy_user (BM, MC, PASS) VALUES ('admin', '系统管理员', '');
INSERT INTO sy_set (ITEMNAME, STRVALUE1) VALUES
  ('软件重复运行', '能'), ('使用门诊叫号系统', '不使用'), ('主界面显示导航', '是'), ('自助机是否打印单据', '否'),
  ('门诊处方调挂号单', ''), ('医保设置', ''), ('护理开始时间', '8');
INSERT INTO sy_dict (LB, BM, MC, ZJM) VALUES
  ('xzqh', '110000', '北京市', 'BJS'), ('xzqh', '140000', '山西省', 'SXS'), ('xzqh', '370000', '山东省', 'SDS');
-- end ZnDatabaseConnection / start-up

-- ZnCommon part 1 (issue 5): a department dictionary (cf_dictmain 152) and a few character codes.
INSERT INTO cf_dictmain (ID, DICTTYPE, DICTNAME) VALUES (152, '系统', '科室');
INSERT INTO cf_dictmx (DICTTYPE, DICTNAME, DICTBM, DICTREAD, DICTXH) VALUES
  ('系统', '科室', '01', '内科', 1), ('系统', '科室', '02', '外科', 2);
INSERT INTO SY_PYWB (HZ, PY, WB) VALUES ('张', 'zhang', 'xta'), ('三', 'san', 'dggg');
-- end ZnCommon part 1
