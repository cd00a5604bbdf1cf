/*
 * Load handler for a medical record front-page form. It fills the selection lists and builds two
 * lookup tables keyed by the same numeric codes. It then loads one row from each of tb_blfzxx1,
 * tb_blfzxx2 and tb_blfzxx3, or a blank row where none is found. Depending on add or edit mode, it
 * either sets defaults or fills the controls from those rows. It ends by setting up the operations
 * grid. The tb_blfzxx1 row must be loaded first, because the other two queries filter on its upid.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using znproc.ClassZy;
using ZnCommon;
using ZnCommon.enums;
using ZnCommon.Model;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.ZnPub;
using C1gridFromat = ZnDatabaseConnection.Model.SkqEnum.C1gridFromat;

namespace DaldeLin.Frm病历管理
{
    public partial class FrmB病案首页 : Form
    {
        private void FrmDzbl1Basy_Load(object sender, EventArgs e)
        {
            ZnHisInterface.MyYbPublic.SetYbHisCombo("与患者关系", T联系人关系, null);
            ZnHisInterface.MyYbPublic.SetYbHisCombo("入院途径", T入院途径, null);
            YbZyClass.SetZyYsCombo(new LineComboBox[] { T科主任, T主任医师, T主治医师, T住院医师, T责任护士, T进修医师, T实习医师, T编码员, T质控医师, T质控护士 });

            // The code keys are shared with _hsCombox but the sets differ: 175 and 193 appear only
            // here, and 136 appears only in _hsCombox.
            _hsDictEdit = new Hashtable
            {
                {161, "国籍"},
                {141, "住址"},
                {162, "籍贯"},
                {140, "民族"},
                {192, "邮政编码"},
                {152, "科别"},
                {186, "病房"},
                {175, "医师姓名"},
                {226, "省"},
                {227, "市"},
                {228, "县"},
                {193, "麻醉方式"}
            };
            _hsCombox = new Hashtable
            {
                {161, T国籍},
                { 141, T现住址},
                { 162, T籍贯_市},
                { 140, T民族},
                { 192, T现邮编},
                { 152, T入院科别},
                { 186, T入院病房},
                { 136, T文化},
                { 226, T出生地_省},
                { 227, T出生地_市},
                { 228, T出生地_县}
            };

            Comboboxvalue();
            //获取病历首页数据
            DataTable dtblfzxx1 = MySql.GetDataTable("*", "tb_blfzxx1", string.Format("upid='{0}'", (_zyh ?? "").Replace("'", "''")));
            // A null _zyh still runs a query with upid=''. The IsNullOrEmpty check keeps any row
            // it returns from being used, so a missing admission number always yields a new,
            // detached row. Doubling quotes keeps the value inside the SQL literal; for example,
            // a'b becomes a''b.
            if (dtblfzxx1.Rows.Count > 0 && !string.IsNullOrEmpty(_zyh))
            {
                _drBlfzxx1 = dtblfzxx1.Rows[0];
            }
            else
            {
                _drBlfzxx1 = dtblfzxx1.NewRow();
            }

            //获取病历首页数据
            DataTable dtblfzxx2 = MySql.GetDataTable("*", "tb_blfzxx2", string.Format("upid='{0}'", Convert.ToString(_drBlfzxx1["upid"]).Replace("'", "''")));
            // When _drBlfzxx1 is a fresh row, its upid is DBNull and Convert.ToString gives "".
            // The upid check then forces a blank tb_blfzxx2 row.
            if (dtblfzxx2.Rows.Count > 0 && !string.IsNullOrEmpty(_drBlfzxx1["upid"].ToStrTrim()))
            {
                _drBlfzxx2 = dtblfzxx2.Rows[0];
                // Only an existing tb_blfzxx2 row switches strAddEdit2 to edit. Otherwise it keeps
                // whatever value it already held.
                strAddEdit2 = "E";
            }
            else
            {
                _drBlfzxx2 = dtblfzxx2.NewRow();
            }

            //获取病历首页数据
            DataTable dtblfzxx3 = MySql.GetDataTable("*", "tb_blfzxx3", string.Format("upid='{0}'", Convert.ToString(_drBlfzxx1["upid"]).Replace("'", "''")));
            // Same rule as tb_blfzxx2: without a saved upid, a blank tb_blfzxx3 row is used.
            if (dtblfzxx3.Rows.Count > 0 && !string.IsNullOrEmpty(_drBlfzxx1["upid"].ToStrTrim()))
            {
                _drBlfzxx3 = dtblfzxx3.Rows[0];
            }
            else
            {
                _drBlfzxx3 = dtblfzxx3.NewRow();
            }

            if (_strAddEdit == "A")
            {
                Text += "--新增";
                //为新增病人时自动设置默认值
                T入院时间.Text = SkqConvert.ToDateTimeString(DateTime.Now);
                T质控日期.Text = SkqConvert.ToDateString(DateTime.Now);
                // Reads the two default values from tempconfig.ini, indexed by the same key names
                // used below.
                var dic = DataPublic._znrw.IniReadN("tempconfig.ini", new[]
                {
                    new[] {"T医疗机构"},
                    new[] {"T组织机构代码",}
                });
                T医疗机构.Text = dic["T医疗机构"];
                T组织机构代码.Text = dic["T组织机构代码"];
            }
            else
            {
                // In edit mode, the window title shows the patient name from the tb_blfzxx1 row,
                // and TextValue fills the controls.
                Text += "--修改【姓名：" + _drBlfzxx1["xx_xm"] + "】";
                TextValue();
            }

            // The admission number can be typed only in the basic general edition; in every other
            // edition it is read-only.
            if (ZnCurrentClass.SysLb.sysFl == SysLbEnum.基层通用版)
            {
                T住院号.ReadOnly = false;
            }
            else
            {
                T住院号.ReadOnly = true;
            }


            // Runs after both branches, so the ini value set in add mode is always replaced by the
            // user's unit name. The organisation code from the ini file is kept.
            T医疗机构.Text = ZnCurrentClass.User.dwMc;
            // An empty transfer department is shown as "-".
            if (string.IsNullOrEmpty(T转科科别.Text.Trim()))
            {
                T转科科别.Text = "-";
            }

            ShowYyje();

            // The radio choice follows whether a TCM admission diagnosis name is present.
            if (string.IsNullOrEmpty(T中医入院诊断名称.Text.Trim()))
            {
                radioButton1.Checked = true;
            }
            else
            {
                radioButton2.Checked = true;
            }
            // Called directly because CheckedChanged fires only when Checked actually changes.
            // This way the handler runs even if the button was already in that state.
            radioButton1_CheckedChanged(sender, e);

            // tabPage2 is selected while the grid is set up, and tabPage1 is selected again at the
            // end, so the form opens on tabPage1.
            myTabControl1.SelectedTab = tabPage2;
            myZyMkhBl1._gridSet = new List<C1GridColumnModel> //使用拓展表格设置
            {
                new C1GridColumnModel(false,"SSCZDM", "手术及操作|编码", 95, TextAlignEnum.LeftCenter, C1gridFromat.Str),
                new C1GridColumnModel(false,"SSRQ", "手术及操作|操作日期", 75, TextAlignEnum.CenterCenter, C1gridFromat.Str),
                new C1GridColumnModel(false,"SSJBDM", "手术及操作|级别", 40, TextAlignEnum.CenterCenter, C1gridFromat.Str),
                new C1GridColumnModel(false,"SSCZMC", "手术及操作|手术及操作名称", 0, TextAlignEnum.LeftCenter, C1gridFromat.Str),

                new C1GridColumnModel(false,"SSZXM", "手术及操作医师|术者", 55, TextAlignEnum.CenterCenter, C1gridFromat.Str),
                new C1GridColumnModel(false,"ZSXM1", "手术及操作医师|Ⅰ助", 55, TextAlignEnum.CenterCenter, C1gridFromat.Str),
                new C1GridColumnModel(false,"ZSXM2", "手术及操作医师|Ⅱ助", 55, TextAlignEnum.CenterCenter, C1gridFromat.Str),

                new C1GridColumnModel(false,"SSQKYHDJ", "愈合等级", 70, TextAlignEnum.CenterCenter, C1gridFromat.Str),
                new C1GridColumnModel(false,"MZFFMC", "麻醉方式", 70, TextAlignEnum.LeftCenter, C1gridFromat.Str),
                new C1GridColumnModel(false,"MZYSXM", "麻醉医师", 55, TextAlignEnum.CenterCenter, C1gridFromat.Str)
            };

            myZyMkhBl1._zyh = _zyh;
            myZyMkhBl1._ynDictBm = "13";
            myTabControl1.SelectedTab = tabPage1;
        }
    }
}
