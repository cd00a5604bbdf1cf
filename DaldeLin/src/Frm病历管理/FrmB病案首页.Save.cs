/*
 * Copies the medical-record front-page form into three DataRows and saves them, and wires the
 * diagnosis lookup buttons. BlSave validates the required fields, then calls TextToDr1, TextToDr2
 * and TextToDr3 in that order. The order matters because the second and third rows take their upid
 * from _drBlfzxx1, and TextToDr1 creates that upid in add mode. The first row is inserted or
 * updated according to _strAddEdit. The other two rows are matched to existing records through
 * that shared upid by getAddEdit. The diagnosis buttons pass a code box and a name box to Dicd10,
 * which hands them to IcdClass.Dicd with a category.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnCommon.ZnClass.Print;
using ZnCommon.ZnClass.Print.PrintFrm;
using ZnCommon.ZnModel;
using ZnDatabaseConnection.ZnPub;
using znproc.MyClass;
using znproc.MyContral.MyZyMkhBl;
using ZnHisInterface.ZsClass;
using ZnHisInterface.YbSeting;
using ZnCommon.MyControl;
using ZnHisInterface.SfClass;
using ZnCommon.ZnControl;

namespace DaldeLin.Frm病历管理
{
    /// <summary>
    /// 病案信息
    /// </summary>
    public partial class FrmB病案首页 : Form
    {
        #region 填充数据

        /// <summary>
        /// 文本框转换到数据行
        /// </summary>
        /// <param name="dr"></param>
        private void TextToDr1(ref DataRow dr)
        {
            // Only a new record ("A") gets these defaults and a fresh upid; in edit mode the row
            // keeps the upid it was loaded with, so the linked rows keep matching.
            if (_strAddEdit == "A")
            {
                dr["xx_jy"]      = false;
                dr["ybbs"]       = 0;
                // Format "N" gives 32 hex digits without hyphens. TextToDr2, TextToDr3 and
                // getAddEdit all read this value from _drBlfzxx1.
                dr["upid"] = Guid.NewGuid().ToString("N");
            }
            dr["YLJG"]        = T医疗机构.Text.Trim();
            dr["ZZJGDM"]      = T组织机构代码.Text.Trim();
            dr["blfffs"]     = T付费方式.Text.Trim();
            dr["sq_sfdm"]    = T健康卡号.Text.Trim();
            dr["xx_zycs"]    = T住院次数.Text.Trim();
            dr["xx_bah"]     = T病案号.Text.Trim();
            dr["xx_xm"]      = T姓名.Text.Trim();
            dr["xx_xb"]      = T性别.Text.Trim();
            dr["xx_csrq"]    = SkqConvert.ToDateString(T出生日期.Text);
            dr["xx_nl"]      = T年龄.Text.Trim();
            dr["xx_gj"]       = T国籍.Text.Trim();
            dr["xx_nly"]      = T不足周岁年龄.Text.Trim();
            dr["xx_xsrcstz"]   = T新生儿出生体重.Text.Trim();
            dr["xx_xsrrytz"]   = T新生儿入院体重.Text.Trim();
            dr["xx_csd"]      = T出生地_县.Text.Trim();
            dr["xx_jg"]       = T籍贯_市.Text.Trim();
            dr["xx_mc"]       = T民族.Text.Trim();
            dr["xx_sfz"]      = T身份证号.Text.Trim();
            dr["xx_zy"]       = T职业.Text.Trim();
            dr["WHCD"]        = T文化.Text.Trim();
            dr["xx_hyzk"]     = T婚姻.Text.Trim();
            dr["xx_xzz"]      = T现住址.Text.Trim();
            dr["xx_xdh"]      = T现电话.Text.Trim();
            dr["xx_xyb"]      = T现邮编.Text.Trim();

            dr["xx_hkdz"] = T户口地址.Text.Trim();
            dr["xx_hkyb"] = T户口地邮编.Text.Trim();
            dr["xx_gzdwdz"] = T工作单位及地址.Text.Trim();
            dr["xx_gzdh"] = T工作单位电话.Text.Trim();
            dr["xx_gzyb"] = T工作单位邮编.Text.Trim();
            dr["xx_lxrxm"] = T联系人姓名.Text.Trim();
            dr["xx_lxrgx"] = T联系人关系.Text.Trim();
            dr["xx_lxrdz"] = T联系人地址.Text.Trim();
            dr["xx_lxrdh"] = T联系人电话.Text.Trim();
            dr["xx_rytj"] = T入院途径.Text.Trim();
            dr["xx_ryrq"]  = T入院时间.Text;
            dr["xx_rykb"] = T入院科别.Text.Trim();
            dr["xx_rybs"] = T入院病房.Text.Trim();
            dr["xx_zkkb"] = T转科科别.Text.Trim();
            dr["xx_cyrq"]  = T出院时间.Text;
            dr["xx_cykb"] = T出院科别.Text.Trim();
            dr["xx_cybs"] = T出院病房.Text.Trim();
            dr["xx_zyts"]  = T住院天数.Text.Trim();
            dr["xx_mjzzd"] = T西医诊断名称.Text.Trim();
            dr["xx_ryzd"]  = T西医诊断代码.Text.Trim();

            // The name is passed to ZnGeneral.StrToWbPy together with the cached table _dtPywb;
            // element 0 of the result goes to xx_pym and element 1 to xx_wbm.
            string[] strWb = ZnGeneral.StrToWbPy(ref _dtPywb, T姓名.Text.Trim());
            dr["xx_pym"]   = strWb[0];
            dr["xx_wbm"]   = strWb[1];
            dr["xx_sgh"]   = T上柜号.Text.Trim();
            dr["xx_zyh"]   = T住院号.Text.Trim();
            dr["xx_cwh"]   = m床位号.Text.Trim();
            dr["zllb"]     = T治疗类别.Text.Trim();
            dr["zymjzzdmc"]  = T中医入院诊断名称.Text.Trim();
            dr["zymjzzdbm"]  = T中医入院诊断代码.Text.Trim();
            dr["lclj"] = T实施临床路径.Text.Trim();
            dr["zyzj"] = T使用中药制剂.Text.Trim();
            dr["zyzlsb"] = T使用中医诊疗设备.Text.Trim();
            dr["zyzljs"] = T使用中医诊疗技术.Text.Trim();
            dr["bzsf"] = T辨证施护.Text.Trim();

            // Several columns below take values from controls whose names differ from the column
            // names, so check the control when changing a column.
            dr["XX_XPH"] = T出院状态.Text.Trim();
            dr["QJCS"] = TQJCS.Value;

            dr["CSD_SHENG"] = T出生地_省.Text.Trim();
            dr["CSD_SHI"] = T出生地_市.Text.Trim();
            dr["JG_SHENG"] = T籍贯_省.Text.Trim();
            dr["XZZ_SHENG"] = T现住址_省.Text.Trim();
            dr["XZZ_SHI"] = T现住址_市.Text.Trim();
            dr["XZZ_XIAN"] = T现住址_县.Text.Trim();
            dr["HKDZ_SHENG"] = T户口地址_省.Text.Trim();
            dr["HKDZ_SHI"] = T户口地址_市.Text.Trim();
            dr["HKDZ_XIAN"] = T户口地址_县.Text.Trim();

            dr["RYZDMC2"] = T入院诊断名称2.Text.Trim();
            dr["RYZDBM2"] = T入院诊断代码2.Text.Trim();
            dr["RYZDMC3"] = T入院诊断名称3.Text.Trim();
            dr["RYZDBM3"] = T入院诊断代码3.Text.Trim();
        }

        /// <summary>
        /// Fills the second row from the discharge-diagnosis grid, signatures and quality-control
        /// fields. It must run after TextToDr1, because it copies upid from _drBlfzxx1.
        /// </summary>
        void TextToDr2(ref DataRow dr)
        {
            dr["upid"] = _drBlfzxx1["upid"];
            // Each diagnosis row packs its three boxes into one tab-separated column. For example,
            // name "A", code "B" and an empty third box give "A\tB\t". All-empty boxes still store
            // "\t\t", so a reader must split on tabs rather than test for an empty string.
            dr["xx_cy11"]     = T出院诊断01_1.Text.Trim() + "\t" + T出院诊断01_2.Text.Trim() + "\t" + T出院诊断01_3.Text.Trim();
            dr["xx_cy12"]      = T出院诊断02_1.Text.Trim() + "\t" + T出院诊断02_2.Text.Trim() + "\t" + T出院诊断02_3.Text.Trim();
            dr["xx_cy13"]      = T出院诊断03_1.Text.Trim() + "\t" + T出院诊断03_2.Text.Trim() + "\t" + T出院诊断03_3.Text.Trim();
            dr["xx_cy14"]      = T出院诊断04_1.Text.Trim() + "\t" + T出院诊断04_2.Text.Trim() + "\t" + T出院诊断04_3.Text.Trim();
            dr["xx_cy15"]      = T出院诊断05_1.Text.Trim() + "\t" + T出院诊断05_2.Text.Trim() + "\t" + T出院诊断05_3.Text.Trim();
            dr["xx_cy16"]      = T出院诊断06_1.Text.Trim() + "\t" + T出院诊断06_2.Text.Trim() + "\t" + T出院诊断06_3.Text.Trim();
            dr["xx_cy17"]      = T出院诊断07_1.Text.Trim() + "\t" + T出院诊断07_2.Text.Trim() + "\t" + T出院诊断07_3.Text.Trim();
            dr["xx_cy18"]      = T出院诊断08_1.Text.Trim() + "\t" + T出院诊断08_2.Text.Trim() + "\t" + T出院诊断08_3.Text.Trim();
            dr["xx_cy19"]      = T出院诊断09_1.Text.Trim() + "\t" + T出院诊断09_2.Text.Trim() + "\t" + T出院诊断09_3.Text.Trim();
            // Rows 01 to 23 map to columns xx_cy11 to xx_cy33 (row n goes to xx_cy(n+10)). BlSave
            // treats row 12 as the TCM main disease and row 01 as the Western main diagnosis.
            dr["xx_cy20"]      = T出院诊断10_1.Text.Trim() + "\t" + T出院诊断10_2.Text.Trim() + "\t" + T出院诊断10_3.Text.Trim();
            dr["xx_cy21"]      = T出院诊断11_1.Text.Trim() + "\t" + T出院诊断11_2.Text.Trim() + "\t" + T出院诊断11_3.Text.Trim();
            dr["xx_cy22"]      = T出院诊断12_1.Text.Trim() + "\t" + T出院诊断12_2.Text.Trim() + "\t" + T出院诊断12_3.Text.Trim();
            dr["xx_cy23"]      = T出院诊断13_1.Text.Trim() + "\t" + T出院诊断13_2.Text.Trim() + "\t" + T出院诊断13_3.Text.Trim();
            dr["xx_cy24"]      = T出院诊断14_1.Text.Trim() + "\t" + T出院诊断14_2.Text.Trim() + "\t" + T出院诊断14_3.Text.Trim();
            dr["xx_cy25"]      = T出院诊断15_1.Text.Trim() + "\t" + T出院诊断15_2.Text.Trim() + "\t" + T出院诊断15_3.Text.Trim();
            dr["xx_cy26"]      = T出院诊断16_1.Text.Trim() + "\t" + T出院诊断16_2.Text.Trim() + "\t" + T出院诊断16_3.Text.Trim();
            dr["xx_cy27"]      = T出院诊断17_1.Text.Trim() + "\t" + T出院诊断17_2.Text.Trim() + "\t" + T出院诊断17_3.Text.Trim();
            dr["xx_cy28"]      = T出院诊断18_1.Text.Trim() + "\t" + T出院诊断18_2.Text.Trim() + "\t" + T出院诊断18_3.Text.Trim();
            dr["xx_cy29"]      = T出院诊断19_1.Text.Trim() + "\t" + T出院诊断19_2.Text.Trim() + "\t" + T出院诊断19_3.Text.Trim();
            dr["xx_cy30"]      = T出院诊断20_1.Text.Trim() + "\t" + T出院诊断20_2.Text.Trim() + "\t" + T出院诊断20_3.Text.Trim();
            dr["xx_cy31"]      = T出院诊断21_1.Text.Trim() + "\t" + T出院诊断21_2.Text.Trim() + "\t" + T出院诊断21_3.Text.Trim();
            dr["xx_cy32"]      = T出院诊断22_1.Text.Trim() + "\t" + T出院诊断22_2.Text.Trim() + "\t" + T出院诊断22_3.Text.Trim();
            dr["xx_cy33"]      = T出院诊断23_1.Text.Trim() + "\t" + T出院诊断23_2.Text.Trim() + "\t" + T出院诊断23_3.Text.Trim();

            // The injury column holds two tab-separated parts and the pathology column holds four,
            // in box order.
            dr["xx_sszdmc"]   = T损伤因素1.Text.Trim() + "\t" + T损伤因素2.Text.Trim();
            dr["xx_blzd"]     = T病理诊断1.Text.Trim() + "\t" + T病理诊断2.Text.Trim() + "\t" + T病理诊断3.Text.Trim() + "\t" + T病理诊断4.Text.Trim();
            dr["xx_ywgm_lr"]   = T药物过敏.Text.Trim();
            dr["xx_xx"]       = T血型.Text.Trim();
            dr["xx_rh"]       = TRH.Text.Trim();
            dr["xx_swfzsj"]   = T死亡患者尸检.Text.Trim();
            dr["xx_kzr"]      = T科主任.Text.Trim();
            dr["xx_zfrys"]    = T主任医师.Text.Trim();
            dr["BAZZYS"] = T主治医师.Text.Trim();
            dr["BAZYYS"]       = T住院医师.Text.Trim();

            dr["xx_zrfs"]     = T责任护士.Text.Trim();
            dr["xx_jxys"]     = T进修医师.Text.Trim();
            dr["xx_xsys"]     = T实习医师.Text.Trim();
            dr["xx_bmy"]      = T编码员.Text.Trim();
            dr["xx_bazl"]     = T病案质量.Text.Trim();
            dr["xx_zkys"]     = T质控医师.Text.Trim();
            dr["xx_zkfs"]     = T质控护士.Text.Trim();
            // Unlike the text fields, the quality-control date comes from the control's Value and
            // is formatted by SkqConvert.ToDateString.
            dr["xx_zkrq"]     = SkqConvert.ToDateString(T质控日期.Value);
        }

        /// <summary>
        /// Fills the third row with the discharge details and the fee breakdown. Like TextToDr2, it
        /// depends on the upid that TextToDr1 has already set.
        /// </summary>
        void TextToDr3(ref DataRow dr)
        {
            dr["upid"] = _drBlfzxx1["upid"];

            // GetYnSsjl receives the row and the record's upid before any assignment below. If it
            // writes a column that is also set here, the assignment here wins.
            MkhBlClass.GetYnSsjl(ref dr, _drBlfzxx1["upid"].ToStrTrim());
            dr["xx_lrfs"] = T离院方式.Text.Trim();
            dr["xx_lrfsNjsjgdm"] = T拟接收机构代码.Text.Trim();
            dr["xx_sfycy"] = T是否有出院.Text.Trim();
            // The six boxes are joined with five tabs; the char '\t' concatenates exactly like the
            // string "\t" used in TextToDr2.
            dr["xx_llssfz"] = T颅脑损伤患者1.Text.Trim() + '\t' + T颅脑损伤患者2.Text.Trim() + '\t' + T颅脑损伤患者3.Text.Trim()
                + '\t' + T颅脑损伤患者4.Text.Trim() + '\t' + T颅脑损伤患者5.Text.Trim() + '\t' + T颅脑损伤患者6.Text.Trim();

            // Each fee column stores its boxes tab-separated in a fixed order. Inserting or
            // reordering a box shifts every later part for whoever splits the column.
            dr["xx_f_hj"] = T总费用1.Text.Trim() + '\t' + T总费用2.Text.Trim();
            dr["xx_f_zh"] = T综合医疗服务类1.Text.Trim() + '\t' + T综合医疗服务类2.Text.Trim() + '\t' + T综合医疗服务类3.Text.Trim() + '\t' + T综合医疗服务类4.Text.Trim() + '\t' + T综合医疗服务类1_1.Text.Trim() + '\t' + T综合医疗服务类1_2.Text.Trim();
            dr["xx_f_zdl"] = T诊断类1.Text.Trim() + '\t' + T诊断类2.Text.Trim() + '\t' + T诊断类3.Text.Trim() + '\t' + T诊断类4.Text.Trim();
            dr["xx_f_zlf"] = T治疗类1.Text.Trim() + '\t' + T治疗类2.Text.Trim() + '\t' + T治疗类3.Text.Trim() + '\t' + T治疗类4.Text.Trim() + '\t' + T治疗类5.Text.Trim() ;
            dr["xx_f_kff"] = T康复类.Text.Trim() ;
            // The TCM fee column has eleven parts, from 中医治疗 through 辨证施膳, in this order.
            dr["xx_f_zy"] = T中医类_中医治疗.Text.Trim() + '\t' + T中医类_中医诊断.Text.Trim() + '\t' + T中医类_中医处治.Text.Trim() + '\t' + T中医类_中医骨伤.Text.Trim() + '\t' +
                       T中医类_针刺与灸法.Text.Trim() + '\t' + T中医类_中医推拿治疗.Text.Trim() + '\t' + T中医类_中医肛肠治疗.Text.Trim() + '\t' + T中医类_中医特殊治疗.Text.Trim() + '\t' +
                       T中医类_中医其他.Text.Trim() + '\t' + T中医类_中药特殊调配加工.Text.Trim() + '\t' + T中医类_辨证施膳.Text.Trim() ;
            dr["xx_f_xy"] = T西药类1.Text.Trim() + '\t' + T西药类2.Text.Trim();
            dr["xx_f_zcy"] = T中药类1.Text.Trim() + '\t' + T中药类2.Text.Trim() + '\t' + T中药类3.Text.Trim();
            dr["xx_f_sx"] = T血液和血液制品类1.Text.Trim() + '\t' + T血液和血液制品类2.Text.Trim() + '\t' + T血液和血液制品类3.Text.Trim() + '\t' + T血液和血液制品类4.Text.Trim() + '\t' + T血液和血液制品类5.Text.Trim() ;
            dr["xx_f_ss"] = T耗材类1.Text.Trim() + '\t' + T耗材类2.Text.Trim() + '\t' + T耗材类3.Text.Trim() ;
            dr["xx_f_qt"] = T其他类.Text.Trim() ;
     
        }
        #endregion
        #region 下拉锁定

        /// <summary>
        /// Loads the dictionary combo boxes listed in _hsCombox, then passes each group of related
        /// boxes to ComboBoxToComboBox. The groups are addresses, postcodes, departments, wards,
        /// and the province, city and county boxes.
        /// </summary>
        private  void Comboboxvalue()
        {
            _myCommon.DictCommbox(_hsCombox);
            ZnGeneralSql.ComboBoxToComboBox(T现住址, T户口地址,T工作单位及地址,T联系人地址);
            ZnGeneralSql.ComboBoxToComboBox(T现邮编, T工作单位邮编, T户口地邮编);
            ZnGeneralSql.ComboBoxToComboBox(T入院科别, T出院科别, T转科科别);
            ZnGeneralSql.ComboBoxToComboBox(T入院病房, T出院病房);
            ZnGeneralSql.ComboBoxToComboBox(T出生地_省, T籍贯_省, T现住址_省, T户口地址_省);
            ZnGeneralSql.ComboBoxToComboBox(T出生地_市, T籍贯_市, T现住址_市, T户口地址_市);
            ZnGeneralSql.ComboBoxToComboBox(T出生地_县, T现住址_县, T户口地址_县);
        }
        #endregion
        private void B保存病案_Click(object sender, EventArgs e)
        {
            // The button always asks for the success message. Other callers can pass false to save
            // silently.
            BlSave(true);
        }

        /// <summary>
        /// The save sequence: validate, copy the controls into the rows, write row 1, write rows 2
        /// and 3, record the institution fields, then run the optional audit load. Any failed check
        /// shows a message and returns before anything is written.
        /// </summary>
        private void BlSave(bool isTs)
        {
            // Toggling twice leaves Enabled as it was. The only effect is whatever the control
            // does when Enabled changes, which happens before the save reads T出院时间.
            T出院时间.Enabled = !T出院时间.Enabled;
            T出院时间.Enabled = !T出院时间.Enabled;
            if (string.IsNullOrEmpty(T住院号.Text.Trim()))
            {
                T住院号.Focus();
                (@"请录入住院号后继续！").Message();
                return;
            }
            if (string.IsNullOrEmpty(T姓名.Text.Trim()))
            {
                T姓名.Focus();
                (@"请录入姓名后继续！").Message();
                return;
            }
            if (string.IsNullOrEmpty(T入院科别.Text))
            {
                @"入院科别没有录入！请核对！".Message();
                T入院科别.Focus();
                return;
            }
            // At least one main diagnosis name is required: either box 12_1 or box 01_1.
            if (string.IsNullOrEmpty(T出院诊断12_1.Text.Trim()) && string.IsNullOrEmpty(T出院诊断01_1.Text.Trim()))
            {
                ("出院中医诊断主病或出院西医主要诊断必须录入1个！").Message();
                return;
            }
            // Whichever main diagnosis name is filled must also have its code box (_2) filled.
            if (!string.IsNullOrEmpty(T出院诊断12_1.Text.Trim()) && string.IsNullOrEmpty(T出院诊断12_2.Text.Trim()))
            {
                @"出院中医诊断主病疾病编码没有录入！".Message();
                return;
            }
            if (!string.IsNullOrEmpty(T出院诊断01_1.Text.Trim()) && string.IsNullOrEmpty(T出院诊断01_2.Text.Trim()))
            {
                @"出院西医主要诊断疾病编码没有录入！".Message();
                return;
            }

            // Keep this order, because TextToDr2 and TextToDr3 read upid from _drBlfzxx1.
            TextToDr1(ref _drBlfzxx1);
            TextToDr2(ref _drBlfzxx2);
            TextToDr3(ref _drBlfzxx3);
            if (_strAddEdit == "A")
            {
                // The value returned by RunDataAdd is stored as the new row's id. The row is then
                // added to its DataTable, which requires that the row is not already in a table.
                _drBlfzxx1["id"] = _runsqlcommon.RunDataAdd(_drBlfzxx1);
                _drBlfzxx1.Table.Rows.Add(_drBlfzxx1);
                // After the first insert, the form switches to edit mode, so a second click
                // updates the record instead of inserting a duplicate.
                _strAddEdit = "E";
                strAddEdit2 = "E";
            }
            else
            {
                _runsqlcommon.RunDataEdit(_drBlfzxx1);
                // On edit only, the discharge time is also written to ZY_FZXXB for the same 住院号.
                // The single quotes in the 住院号 are doubled to keep the SQL literal intact.
                _runsqlcommon.ExecuteNonQuery(string.Format("UPDATE ZY_FZXXB SET xx_cyrq='{0}' WHERE ZY_ZYH = '{1}'",
                    T出院时间.Value.ToDateTimeString(),T住院号.Text.Trim().Replace("'", "''")));
            }

            // A result of 0 means no tb_blfzxx2 record has this upid yet, so one is inserted.
            // Otherwise the existing ID is put on the row before it is updated.
            int iResult2 = getAddEdit("tb_blfzxx2");
            if (iResult2 == 0)
            {
                _drBlfzxx2["id"] = _runsqlcommon.RunDataAdd(_drBlfzxx2);
            }
            else
            {
                _drBlfzxx2["ID"] = iResult2;
                _runsqlcommon.RunDataEdit(_drBlfzxx2);
            }

            // Same insert-or-update choice for tb_blfzxx3, matched by the same upid.
            int iResult3 = getAddEdit("tb_blfzxx3");
            if (iResult3 == 0)
            {
                _drBlfzxx3["id"] = _runsqlcommon.RunDataAdd(_drBlfzxx3);
            }
            else
            {
                _drBlfzxx3["ID"] = iResult3;
                _runsqlcommon.RunDataEdit(_drBlfzxx3);
            }

            // The current 医疗机构 and 组织机构代码 values are passed to IniWriteN for tempconfig.ini as
            // key/value pairs named after the controls.
            DataPublic._znrw.IniWriteN("tempconfig.ini", new[]
                                                 {
                                                     new[] {"T医疗机构", T医疗机构.Text.Trim()},
                                                     new[] {"T组织机构代码", T组织机构代码.Text.Trim()}
                                                 });
            if (isTs)
            {
                (@"数据更新成功！").Message(1);
            }

            // The 住院号 is sent to LoadZhiShen.LoadZy only when CfPublic._isZs is set and the
            // interface type is 智审.
            if (CfPublic._isZs && YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.智审)
            {
                if (!LoadZhiShen.LoadZy(T住院号.Text.Trim()))
                    return;
            }
        }

        /// <summary>
        /// Returns the ID of the first record in strTableName whose upid equals that of _drBlfzxx1,
        /// or 0 when there is none. BlSave reads 0 as "insert".
        /// </summary>
        private int getAddEdit(string strTableName)
        {
            // The table name is inserted into the SQL as given, and the upid has its single quotes
            // doubled.
            DataTable dtTemp = _runsqlcommon.GetDataTableSql(string.Format("SELECT TOP 1 ID FROM {0} WHERE upid='{1}'",strTableName, Convert.ToString(_drBlfzxx1["upid"]).Replace("'", "''")), strTableName);
            if (dtTemp.Rows.Count == 0)
                return 0;
            return dtTemp.Rows[0]["ID"].ToInt();
        }

        /// <summary>
        /// 根据名称查询首页诊断
        /// tbBm编码控件名称，tbMc名称文本框，fl分类
        /// </summary>
        /// <param name="tbBm"></param>
        /// <param name="tbMc"></param>
        /// <param name="fl"></param>
        private void Dicd10(LineTextBox tbBm, LineTextBox tbMc, string fl)
        {
            // IcdClass.Dicd receives the code box, the name box and the category. Focus then moves
            // to the name box.
            IcdClass.Dicd(tbBm, tbMc, fl);
            tbMc.Focus();
        }

        private void Call西医(LineTextBox tbBm, LineTextBox tbMc)
        {
            // Fixes the category to "西医" for every Western diagnosis button.
            Dicd10(tbBm, tbMc, "西医");
        }
        private void button2_Click(object sender, EventArgs e)
        {
            Call西医(T西医诊断代码, T西医诊断名称);
        }

        private void button36_Click(object sender, EventArgs e)
        {
            // Fills the TCM admission diagnosis pair through Call中医主病.
            Call中医主病(T中医入院诊断代码, T中医入院诊断名称);
        }

        private void button27_Click(object sender, EventArgs e)
        {
            // The code box (_2) comes first and the name box (_1) second, matching the parameter
            // order of Dicd10.
            Call西医(T出院诊断01_2, T出院诊断01_1);
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Same lookup for discharge diagnosis row 02; buttons 3 to 8 below follow the same
            // pattern for rows 03 to 08.
            Call西医(T出院诊断02_2, T出院诊断02_1);
        }

        private void button3_Click_1(object sender, EventArgs e)
        {
            Call西医(T出院诊断03_2, T出院诊断03_1);
        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            Call西医(T出院诊断04_2, T出院诊断04_1);
        }

        private void button5_Click_1(object sender, EventArgs e)
        {
            Call西医(T出院诊断05_2, T出院诊断05_1);
        }

        private void button6_Click_1(object sender, EventArgs e)
        {
            Call西医(T出院诊断06_2, T出院诊断06_1);
        }

        private void button7_Click_1(object sender, EventArgs e)
        {
            Call西医(T出院诊断07_2, T出院诊断07_1);
        }

        private void button8_Click_1(object sender, EventArgs e)
        {
            // Row 08 is the last row wired to a button here. Any other rows need their own handler
            // to get a lookup.
            Call西医(T出院诊断08_2, T出院诊断08_1);
        }
    }
}
