/*
 * Copies one stored record into the form's controls by reading columns from three row objects,
 * `_drBlfzxx1`, `_drBlfzxx2` and `_drBlfzxx3`, in that order. It writes each value into a text
 * box, a date picker or the numeric `TQJCS` control. Many cells pack several values separated by
 * tab characters. Each such cell is split on '\t' and written to a group of controls only when the
 * part count fits that group; otherwise the group keeps whatever it showed before. The block
 * filled from `xx_cy11` to `xx_cy33` is read only when `strAddEdit2` is "E". Two click handlers
 * overwrite the two date pickers with the current time.
 */
#region

using System;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZDO;
using ZnCommon.ZDOHelper;
using DaldeLin.Properties;
using ZnHisInterface;

#endregion

namespace DaldeLin.Frm病历管理
{
    public partial class FrmB病案首页 : Form
    {
        /// <summary>
        /// Reads the three rows directly through their indexers, so all three must be assigned
        /// before this runs. Controls whose part counts do not fit are skipped, not cleared, so
        /// calling it again over earlier content can leave stale values in those groups.
        /// </summary>
        private void TextValue()
        {
            T医疗机构.Text = _drBlfzxx1["YLJG"].ToStr();
            T组织机构代码.Text = _drBlfzxx1["ZZJGDM"].ToStr();
            T付费方式.Text = _drBlfzxx1["blfffs"].ToStr();
            T健康卡号.Text = _drBlfzxx1["sq_sfdm"].ToStr();
            T住院次数.Text = _drBlfzxx1["xx_zycs"].ToStr();
            T病案号.Text = _drBlfzxx1["xx_bah"].ToStr();
            T姓名.Text = _drBlfzxx1["xx_xm"].ToStr();
            T性别.Text = _drBlfzxx1["xx_xb"].ToStr();
            T出生日期.Text = _drBlfzxx1["xx_csrq"].ToDateString();
            T年龄.Text = _drBlfzxx1["xx_nl"].ToStr();
            T国籍.Text = _drBlfzxx1["xx_gj"].ToStr();
            T不足周岁年龄.Text = _drBlfzxx1["xx_nly"].ToStr();
            T新生儿出生体重.Text = _drBlfzxx1["xx_xsrcstz"].ToStr();
            T新生儿入院体重.Text = _drBlfzxx1["xx_xsrrytz"].ToStr();
            T出生地_县.Text = _drBlfzxx1["xx_csd"].ToStr();
            T籍贯_市.Text = _drBlfzxx1["xx_jg"].ToStr();
            T民族.Text = _drBlfzxx1["xx_mc"].ToStr();
            T身份证号.Text = _drBlfzxx1["xx_sfz"].ToStr();
            T职业.Text = _drBlfzxx1["xx_zy"].ToStr();
            // From here on some columns go through `ToStrTrim` and others through `ToStr`, so the
            // two groups may differ in surrounding whitespace for the same stored text.
            T文化.Text = _drBlfzxx1["WHCD"].ToStrTrim();
            T婚姻.Text = _drBlfzxx1["xx_hyzk"].ToStr();
            T现住址.Text = _drBlfzxx1["xx_xzz"].ToStr();
            T现电话.Text = _drBlfzxx1["xx_xdh"].ToStr();
            T现邮编.Text = _drBlfzxx1["xx_xyb"].ToStr();
            T户口地址.Text = _drBlfzxx1["xx_hkdz"].ToStr();
            T户口地邮编.Text = _drBlfzxx1["xx_hkyb"].ToStr();
            T工作单位及地址.Text = _drBlfzxx1["xx_gzdwdz"].ToStr();
            T工作单位电话.Text = _drBlfzxx1["xx_gzdh"].ToStr();
            T工作单位邮编.Text = _drBlfzxx1["xx_gzyb"].ToStr();
            T联系人姓名.Text = _drBlfzxx1["xx_lxrxm"].ToStr();
            T联系人关系.Text = _drBlfzxx1["xx_lxrgx"].ToStr();
            T联系人地址.Text = _drBlfzxx1["xx_lxrdz"].ToStr();
            T联系人电话.Text = _drBlfzxx1["xx_lxrdh"].ToStr();
            T入院途径.Text = _drBlfzxx1["xx_rytj"].ToStr();
            // Date pickers take `ToDateTime` results through `Value`, while `T出生日期` above is a
            // text box and gets `ToDateString` text instead.
            T入院时间.Value = _drBlfzxx1["xx_ryrq"].ToDateTime();
            T入院科别.Text = _drBlfzxx1["xx_rykb"].ToStr();
            T入院病房.Text = _drBlfzxx1["xx_rybs"].ToStr();
            T转科科别.Text = _drBlfzxx1["xx_zkkb"].ToStr();
            T出院时间.Value = _drBlfzxx1["xx_cyrq"].ToDateTime();
            T出院科别.Text = _drBlfzxx1["xx_cykb"].ToStr();
            T出院病房.Text = _drBlfzxx1["xx_cybs"].ToStr();
            T住院天数.Text = _drBlfzxx1["xx_zyts"].ToStr();
            T西医诊断名称.Text = _drBlfzxx1["xx_mjzzd"].ToStr();
            T西医诊断代码.Text = _drBlfzxx1["xx_ryzd"].ToStr();
            T上柜号.Text = _drBlfzxx1["xx_sgh"].ToStr();
            T住院号.Text = _drBlfzxx1["xx_zyh"].ToStr();
            m床位号.Text = _drBlfzxx1["xx_cwh"].ToStr();
            T治疗类别.Text = _drBlfzxx1["zllb"].ToStr();
            T中医入院诊断名称.Text = _drBlfzxx1["zymjzzdmc"].ToStr();
            T中医入院诊断代码.Text = _drBlfzxx1["zymjzzdbm"].ToStr();
            T实施临床路径.Text = _drBlfzxx1["lclj"].ToStr();
            T使用中药制剂.Text = _drBlfzxx1["zyzj"].ToStr();
            T使用中医诊疗设备.Text = _drBlfzxx1["zyzlsb"].ToStr();
            T使用中医诊疗技术.Text = _drBlfzxx1["zyzljs"].ToStr();
            T辨证施护.Text = _drBlfzxx1["bzsf"].ToStr();
            T出院状态.Text = _drBlfzxx1["XX_XPH"].ToStr();
            // `TQJCS` is the one control filled through `Value` with an integer from `ToInt`, not
            // with text.
            TQJCS.Value = _drBlfzxx1["QJCS"].ToInt();
            T出生地_省.Text = _drBlfzxx1["CSD_SHENG"].ToStrTrim();
            T出生地_市.Text = _drBlfzxx1["CSD_SHI"].ToStrTrim();
            T籍贯_省.Text = _drBlfzxx1["JG_SHENG"].ToStrTrim();
            T现住址_省.Text = _drBlfzxx1["XZZ_SHENG"].ToStrTrim();
            T现住址_市.Text = _drBlfzxx1["XZZ_SHI"].ToStrTrim();
            T现住址_县.Text = _drBlfzxx1["XZZ_XIAN"].ToStrTrim();
            T户口地址_省.Text = _drBlfzxx1["HKDZ_SHENG"].ToStrTrim();
            T户口地址_市.Text = _drBlfzxx1["HKDZ_SHI"].ToStrTrim();
            T户口地址_县.Text = _drBlfzxx1["HKDZ_XIAN"].ToStrTrim();
            T入院诊断名称2.Text = _drBlfzxx1["RYZDMC2"].ToStrTrim();
            T入院诊断代码2.Text = _drBlfzxx1["RYZDBM2"].ToStrTrim();
            T入院诊断名称3.Text = _drBlfzxx1["RYZDMC3"].ToStrTrim();
            T入院诊断代码3.Text = _drBlfzxx1["RYZDBM3"].ToStrTrim();
            // `d` is reused for every split below. Each block reads the array assigned just before
            // it, so moving a split or a length check would change which cell a control shows.
            string[] d;
            // Only in "E" mode are the 23 three-part rows filled; otherwise those controls keep
            // their current text. Inside this branch d[0], d[1] and d[2] are indexed with no
            // length check. Each cell must therefore hold at least two tab characters, or the
            // array access throws; an empty string splits to one element. Any parts after the
            // third are ignored.
            if (strAddEdit2 == "E")
            {
                // Column numbers run 11 to 33 and map to control rows 01 to 23, so the row number
                // is the column suffix minus 10. For example, `xx_cy20` fills row 10, and
                // "A\tB\tC" puts A, B and C into `T出院诊断10_1`, `_2` and `_3`.
                d = _drBlfzxx2["xx_cy11"].ToStr().Split('\t');
                T出院诊断01_1.Text = d[0];
                T出院诊断01_2.Text = d[1];
                T出院诊断01_3.Text = d[2];

                d = _drBlfzxx2["xx_cy12"].ToStr().Split('\t');
                T出院诊断02_1.Text = d[0];
                T出院诊断02_2.Text = d[1];
                T出院诊断02_3.Text = d[2];

                d = _drBlfzxx2["xx_cy13"].ToStr().Split('\t');
                T出院诊断03_1.Text = d[0];
                T出院诊断03_2.Text = d[1];
                T出院诊断03_3.Text = d[2];

                d = _drBlfzxx2["xx_cy14"].ToStr().Split('\t');
                T出院诊断04_1.Text = d[0];
                T出院诊断04_2.Text = d[1];
                T出院诊断04_3.Text = d[2];


                d = _drBlfzxx2["xx_cy15"].ToStr().Split('\t');
                T出院诊断05_1.Text = d[0];
                T出院诊断05_2.Text = d[1];
                T出院诊断05_3.Text = d[2];

                d = _drBlfzxx2["xx_cy16"].ToStr().Split('\t');
                T出院诊断06_1.Text = d[0];
                T出院诊断06_2.Text = d[1];
                T出院诊断06_3.Text = d[2];

                d = _drBlfzxx2["xx_cy17"].ToStr().Split('\t');
                T出院诊断07_1.Text = d[0];
                T出院诊断07_2.Text = d[1];
                T出院诊断07_3.Text = d[2];

                d = _drBlfzxx2["xx_cy18"].ToStr().Split('\t');
                T出院诊断08_1.Text = d[0];
                T出院诊断08_2.Text = d[1];
                T出院诊断08_3.Text = d[2];

                d = _drBlfzxx2["xx_cy19"].ToStr().Split('\t');
                T出院诊断09_1.Text = d[0];
                T出院诊断09_2.Text = d[1];
                T出院诊断09_3.Text = d[2];

                d = _drBlfzxx2["xx_cy20"].ToStr().Split('\t');
                T出院诊断10_1.Text = d[0];
                T出院诊断10_2.Text = d[1];
                T出院诊断10_3.Text = d[2];

                d = _drBlfzxx2["xx_cy21"].ToStr().Split('\t');
                T出院诊断11_1.Text = d[0];
                T出院诊断11_2.Text = d[1];
                T出院诊断11_3.Text = d[2];

                d = _drBlfzxx2["xx_cy22"].ToStr().Split('\t');
                T出院诊断12_1.Text = d[0];
                T出院诊断12_2.Text = d[1];
                T出院诊断12_3.Text = d[2];

                d = _drBlfzxx2["xx_cy23"].ToStr().Split('\t');
                T出院诊断13_1.Text = d[0];
                T出院诊断13_2.Text = d[1];
                T出院诊断13_3.Text = d[2];

                d = _drBlfzxx2["xx_cy24"].ToStr().Split('\t');
                T出院诊断14_1.Text = d[0];
                T出院诊断14_2.Text = d[1];
                T出院诊断14_3.Text = d[2];

                d = _drBlfzxx2["xx_cy25"].ToStr().Split('\t');
                T出院诊断15_1.Text = d[0];
                T出院诊断15_2.Text = d[1];
                T出院诊断15_3.Text = d[2];

                d = _drBlfzxx2["xx_cy26"].ToStr().Split('\t');
                T出院诊断16_1.Text = d[0];
                T出院诊断16_2.Text = d[1];
                T出院诊断16_3.Text = d[2];

                d = _drBlfzxx2["xx_cy27"].ToStr().Split('\t');
                T出院诊断17_1.Text = d[0];
                T出院诊断17_2.Text = d[1];
                T出院诊断17_3.Text = d[2];

                d = _drBlfzxx2["xx_cy28"].ToStr().Split('\t');
                T出院诊断18_1.Text = d[0];
                T出院诊断18_2.Text = d[1];
                T出院诊断18_3.Text = d[2];

                d = _drBlfzxx2["xx_cy29"].ToStr().Split('\t');
                T出院诊断19_1.Text = d[0];
                T出院诊断19_2.Text = d[1];
                T出院诊断19_3.Text = d[2];

                d = _drBlfzxx2["xx_cy30"].ToStr().Split('\t');
                T出院诊断20_1.Text = d[0];
                T出院诊断20_2.Text = d[1];
                T出院诊断20_3.Text = d[2];

                d = _drBlfzxx2["xx_cy31"].ToStr().Split('\t');
                T出院诊断21_1.Text = d[0];
                T出院诊断21_2.Text = d[1];
                T出院诊断21_3.Text = d[2];

                d = _drBlfzxx2["xx_cy32"].ToStr().Split('\t');
                T出院诊断22_1.Text = d[0];
                T出院诊断22_2.Text = d[1];
                T出院诊断22_3.Text = d[2];

                d = _drBlfzxx2["xx_cy33"].ToStr().Split('\t');
                T出院诊断23_1.Text = d[0];
                T出院诊断23_2.Text = d[1];
                T出院诊断23_3.Text = d[2];
            }

            // The check is exact equality. "a\tb" fills both controls, while a cell with one or
            // three parts leaves both unchanged.
            d = _drBlfzxx2["xx_sszdmc"].ToStr().Split('\t');
            if (d.Length == 2)
            {
                T损伤因素1.Text = d[0];
                T损伤因素2.Text = d[1];
            }

            // Only a cell with exactly four parts is shown; any other count leaves all four
            // controls as they were.
            d = _drBlfzxx2["xx_blzd"].ToStr().Split('\t');
            if (d.Length == 4)
            {
                T病理诊断1.Text = d[0];
                T病理诊断2.Text = d[1];
                T病理诊断3.Text = d[2];
                T病理诊断4.Text = d[3];
            }

            T药物过敏.Text = _drBlfzxx2["xx_ywgm_lr"].ToStr();
            T血型.Text = _drBlfzxx2["xx_xx"].ToStr();
            TRH.Text = _drBlfzxx2["xx_rh"].ToStr();
            T科主任.Text = _drBlfzxx2["xx_kzr"].ToStr();
            T主任医师.Text = _drBlfzxx2["xx_zfrys"].ToStr();
            T主治医师.Text = _drBlfzxx2["BAZZYS"].ToStr();
            T住院医师.Text = _drBlfzxx2["BAZYYS"].ToStr();
            T责任护士.Text = _drBlfzxx2["xx_zrfs"].ToStr();
            T进修医师.Text = _drBlfzxx2["xx_jxys"].ToStr();
            T实习医师.Text = _drBlfzxx2["xx_xsys"].ToStr();
            T编码员.Text = _drBlfzxx2["xx_bmy"].ToStr();
            // When the trimmed value is null or empty, the control shows "甲". Otherwise it shows
            // the trimmed stored value, so a stored blank is never displayed.
            T病案质量.Text = string.IsNullOrEmpty(_drBlfzxx2["xx_bazl"].ToStrTrim()) ? "甲" : _drBlfzxx2["xx_bazl"].ToStrTrim();
            T质控医师.Text = _drBlfzxx2["xx_zkys"].ToStr();
            T质控护士.Text = _drBlfzxx2["xx_zkfs"].ToStr();
            T质控日期.Value = _drBlfzxx2["xx_zkrq"].ToDateTime();
            T死亡患者尸检.Text = _drBlfzxx2["xx_swfzsj"].ToStr();

            T离院方式.Text = _drBlfzxx3["xx_lrfs"].ToStr();
            T拟接收机构代码.Text = _drBlfzxx3["xx_lrfsNjsjgdm"].ToStrTrim();
            T是否有出院.Text = _drBlfzxx3["xx_sfycy"].ToStr();

            // Six tab-separated parts are needed; a cell with any other count is ignored entirely.
            d = _drBlfzxx3["xx_llssfz"].ToStr().Split('\t');
            if (d.Length == 6)
            {
                T颅脑损伤患者1.Text = d[0];
                T颅脑损伤患者2.Text = d[1];
                T颅脑损伤患者3.Text = d[2];
                T颅脑损伤患者4.Text = d[3];
                T颅脑损伤患者5.Text = d[4];
                T颅脑损伤患者6.Text = d[5];
            }

            // Exactly two parts fill `T总费用1` and `T总费用2`.
            d = _drBlfzxx3["xx_f_hj"].ToStr().Split('\t');
            if (d.Length == 2)
            {
                T总费用1.Text = d[0];
                T总费用2.Text = d[1];
            }

            // Two checks share one array. Four or more parts fill the first four controls, and
            // exactly six parts also fill `_1_1` and `_1_2`. So 4 parts fill four controls, 5
            // parts fill four and drop the fifth, 6 parts fill all six, and 7 parts fill only the
            // first four.
            d = _drBlfzxx3["xx_f_zh"].ToStr().Split('\t');
            if (d.Length >= 4)
            {
                T综合医疗服务类1.Text = d[0];
                T综合医疗服务类2.Text = d[1];
                T综合医疗服务类3.Text = d[2];
                T综合医疗服务类4.Text = d[3];
            }

            if (d.Length == 6)
            {
                T综合医疗服务类1_1.Text = d[4];
                T综合医疗服务类1_2.Text = d[5];
            }

            // Exact count of four; other counts leave the four controls unchanged.
            d = _drBlfzxx3["xx_f_zdl"].ToStr().Split('\t');
            if (d.Length == 4)
            {
                T诊断类1.Text = d[0];
                T诊断类2.Text = d[1];
                T诊断类3.Text = d[2];
                T诊断类4.Text = d[3];
            }

            // Exact count of five; other counts leave the five controls unchanged.
            d = _drBlfzxx3["xx_f_zlf"].ToStr().Split('\t');
            if (d.Length == 5)
            {
                T治疗类1.Text = d[0];
                T治疗类2.Text = d[1];
                T治疗类3.Text = d[2];
                T治疗类4.Text = d[3];
                T治疗类5.Text = d[4];
            }

            // A single value with no splitting, so the whole cell text, tabs included, goes into
            // one control.
            T康复类.Text = _drBlfzxx3["xx_f_kff"].ToStr();

            // `String.Split` always returns at least one element, so once the split succeeds this
            // branch always runs and the first control is always set.
            d = _drBlfzxx3["xx_f_zy"].ToStr().Split('\t');
            if (d.Length >= 1)
            {
                T中医类_中医治疗.Text = d[0];
            }

            // The other ten controls need exactly 11 parts. With 5 parts, only `T中医类_中医治疗` is
            // written and the rest keep their old text.
            if (d.Length == 11)
            {
                T中医类_中医诊断.Text = d[1];
                T中医类_中医处治.Text = d[2];
                T中医类_中医骨伤.Text = d[3];
                T中医类_针刺与灸法.Text = d[4];
                T中医类_中医推拿治疗.Text = d[5];
                T中医类_中医肛肠治疗.Text = d[6];
                T中医类_中医特殊治疗.Text = d[7];
                T中医类_中医其他.Text = d[8];
                T中医类_中药特殊调配加工.Text = d[9];
                T中医类_辨证施膳.Text = d[10];
            }

            d = _drBlfzxx3["xx_f_xy"].ToStr().Split('\t');
            if (d.Length == 2)
            {
                T西药类1.Text = d[0];
                T西药类2.Text = d[1];
            }

            // Two or more parts fill the first two controls. The third control is filled
            // separately, before `d` is reassigned on the next split.
            d = _drBlfzxx3["xx_f_zcy"].ToStr().Split('\t');
            if (d.Length >= 2)
            {
                T中药类1.Text = d[0];
                T中药类2.Text = d[1];
            }

            // Uses the same `xx_f_zcy` array, so it must stay ahead of the reassignment below.
            // Exactly three parts set `T中药类3`; four parts set only the first two controls.
            if (d.Length == 3)T中药类3.Text = d[2];
            // Exactly five parts are required; any other count leaves all five controls unchanged.
            d = _drBlfzxx3["xx_f_sx"].ToStr().Split('\t');
            if (d.Length == 5)
            {
                T血液和血液制品类1.Text = d[0];
                T血液和血液制品类2.Text = d[1];
                T血液和血液制品类3.Text = d[2];
                T血液和血液制品类4.Text = d[3];
                T血液和血液制品类5.Text = d[4];
            }

            // Exactly three parts are required to fill the three controls.
            d = _drBlfzxx3["xx_f_ss"].ToStr().Split('\t');
            if (d.Length == 3)
            {
                T耗材类1.Text = d[0];
                T耗材类2.Text = d[1];
                T耗材类3.Text = d[2];
            }

            // Copied whole, without splitting, like `T康复类`.
            T其他类.Text = _drBlfzxx3["xx_f_qt"].ToStr();

        }

        /// <summary>
        /// Sets `T入院时间` to the current local date and time, replacing the value `TextValue` loaded.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            T入院时间.Value = DateTime.Now;
        }

        /// <summary>
        /// Sets `T出院时间` to the current local date and time, replacing the loaded value in the same
        /// way.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            T出院时间.Value = DateTime.Now;
        }
    }
}
