-- Seed rows for the tries and tests (loaded by db/start.sh after schema.sql)

-- ZnDatabaseConnection / start-up (issue 4)
INSERT INTO sy_user (BM, MC, PASS) VALUES ('admin', '系统管理员', '');
INSERT INTO sy_set (ITEMNAME, STRVALUE1) VALUES
  ('软件重复运行', '能'), ('使用门诊叫号系统', '不使用'), ('主界面显示导航', '是'), ('自助机是否打印单据', '否'),
  ('门诊处方调挂号单', ''), ('医保设置', ''), ('护理开始时间', '8');
INSERT INTO sy_dict (LB, BM, MC, ZJM) VALUES
  ('xzqh', '110000', '北京市', 'BJS'), ('xzqh', '140000', '山西省', 'SXS'), ('xzqh', '370000', '山东省', 'SDS');
-- end ZnDatabaseConnection / start-up

-- 003_Almenix part 1 (issue 10): the region whose settings and plug-in Almenix uses, and its area name.
UPDATE sy_set SET STRVALUE1 = '山西省忻州市' WHERE ITEMNAME = '医保设置';
INSERT INTO sy_dict (LB, BM, MC, ZJM) VALUES ('xzqh', '140902', '忻州市忻府区', 'XZS');
-- end 003_Almenix part 1
