/*
 * Edits one patient's temperature-chart entry for a single date and writes it to the HL_TWD1 and
 * HL_TWD2 tables. The caller passes two in-memory tables and a string array of patient details.
 * The date picker drives the form: each date change clears the inputs and refills them from the
 * in-memory tables, not from the database. Saving first checks ranges, then inserts or updates one
 * HL_TWD1 row and one HL_TWD2 row per measurement name, keyed by ZYH and RQ. The rows it adds or
 * edits stay in the caller's tables. The start-hour combo sets the six time-slot labels and also
 * writes its choice back to the sy_set setting.
 */
using System;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ClassSqlConfig;
using ZnCommon.ClassSySet;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnHisInterface;
using znproc.MyClass;

namespace DaldeLin.B护理记录
{
    /// <summary>
    /// 功能描述  ：体温单
    /// </summary>
    public partial class Frm护理体温单编辑 : Form
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();  //【主要控件】调用数据库
        private readonly MyCommon _mycommon = new MyCommon();              //【主要控件】
        /// <summary>
        /// Caller-owned rows for HL_TWD1, one row per ZYH and RQ holding the daily fields. It
        /// serves as the lookup cache when a date is picked and receives new or edited rows on
        /// save.
        /// </summary>
        private readonly System.Data.DataTable _dtTwd1;
        /// <summary>
        /// Caller-owned rows for HL_TWD2, one row per ZYH, RQ and MC (measurement name), with slots
        /// SJ1..SJ6. Like _dtTwd1, it is read on date change and updated on save.
        /// </summary>
        private readonly System.Data.DataTable _dtTwd2;
        /// <summary>
        /// Patient details by position. Indices 0,1,2,4,5,6 feed the header, 3 is parsed as the
        /// admission date, and 7 is the ZYH key used in every query and row.
        /// </summary>
        private readonly string[] _strCs;
        /// <summary>
        /// Stays 0 until FrmHyglEditLoad finishes. While it is 0, comboBox1_SelectedIndexChanged
        /// does nothing, so filling the combo during load does not write to sy_set.
        /// </summary>
        private int _iCs;

        /// <summary>
        /// The fields are assigned before InitializeComponent, so they are set before any handler
        /// wired there can run.
        /// </summary>
        public Frm护理体温单编辑(System.Data.DataTable dtTwd1,System.Data.DataTable dtTwd2,string[] strCs)
        {
            _dtTwd2 = dtTwd2;
            _dtTwd1 = dtTwd1;
            _strCs = strCs;
            InitializeComponent();
        }

        private void FrmHyglEditLoad(object sender, EventArgs e)
        {
            L患者信息.Text =string.Format("患者姓名：{0}　{1}　{2}　{3}　床号：{4}　住院号：{5}", _strCs[0], _strCs[1], _strCs[2], _strCs[4], _strCs[5],_strCs[6]);
            // Assigning Text to this DropDownList combo can raise SelectedIndexChanged, but _iCs
            // is still 0 here, so nothing is written back.
            comboBox1.Text = SySetClass.GetSySetModel("护理开始时间").strvalue1;
            SetTiWen();
            // Dictionary codes pair with the label click handlers: 14 for allergy test, 16 for
            // special treatment, 13 for nurse, 229 for events.
            _mycommon.DictCommbox(new System.Collections.Hashtable { { 14, T过敏试验 }, { 16, T特殊治疗 }, { 13, T当班护士 }, { 229, T事件1 } });
            // Only T事件1 is filled from dictionary 229; its items are copied to the other five
            // event combos.
            ZnGeneralSql.ComboBoxToComboBox(T事件1, new[] { T事件2, T事件3, T事件4, T事件5, T事件6 });
            // Loads the values for the picker's starting date through the same path a user date
            // change takes.
            T日期_ValueChanged(sender, e);
            // From here on, changes to comboBox1 are persisted.
            _iCs = 1;
        }

        private void FrmHyglEditShown(object sender, EventArgs e)
        {
            // Focus is set in Shown rather than Load because a control cannot take focus before
            // the form is visible.
            T住院日数.Focus();
        }

        /// <summary>
        /// Checks each measurement group in a fixed order and stops at the first bad box. The bad
        /// box is focused and the save is aborted.
        /// </summary>
        private bool ValueCheck()
        {
            if (!CheckFf(new[] { T口表2, T口表1, T口表3, T口表4, T口表5, T口表6 }, "口表", "34-42")) { return false; }
            if (!CheckFf(new[] { T腋表1, T腋表2, T腋表3, T腋表4, T腋表5, T腋表6 }, "腋表", "34-42")) { return false; }
            if (!CheckFf(new[] { T肛表1, T肛表2, T肛表3, T肛表4, T肛表5, T肛表6 }, "肛表", "34-42")) { return false; }
            if (!CheckFf(new[] { T脉搏1, T脉搏2, T脉搏3, T脉搏4, T脉搏5, T脉搏6 }, "脉搏", "20-180")) { return false; }
            if (!CheckFf(new[] { T心率1, T心率2, T心率3, T心率4, T心率5, T心率6 }, "心率", "20-180")) { return false; }
            if (!CheckFf(new[] { T物理降温01, T物理降温02, T物理降温03, T物理降温04, T物理降温05, T物理降温06 }, "物理降温前", "34-42")) { return false; }
            if (!CheckFf(new[] { T物理降温11, T物理降温12, T物理降温13, T物理降温14, T物理降温15, T物理降温16 }, "物理降温后", "34-42")) { return false; }
            return true;
        }

        /// <summary>
        /// strFw is "low-high", e.g. "34-42". A value of 0 counts as blank and is skipped.
        /// Otherwise the value must lie within the inclusive bounds: 37.5 passes, while 43 shows
        /// the message, focuses that box and returns false.
        /// </summary>
        private bool CheckFf(MyTextNumBox[] mtnbA, string strCaption, string strFw)
        {
            string[] ssFw = strFw.Split('-');
            for (int i = 0; i < mtnbA.Length; i++)
            {
                if (mtnbA[i].Value != 0)
                {
                    if (mtnbA[i].Value < ssFw[0].ToInt() || mtnbA[i].Value > ssFw[1].ToInt())
                    {
                        SkqExtensions.SkqMess.Message(string.Format("【{0}】应该在【{1}】之间！", strCaption, strFw));
                        mtnbA[i].Focus();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the HL_TWD1 columns from the controls. Numeric-up-down values go through
        /// GetValue, so a 0 is stored as an empty string.
        /// </summary>
        private void TextToDrTw1(ref System.Data.DataRow dr)
        {
            dr["ZYH"] = _strCs[7];
            dr["RQ"] = T日期.Value.ToDateString();
            dr["ZYRS"] = GetValue(T住院日数.Value);
            dr["CHRS"] = T产后日数.Text.Trim();
            dr["SHRS"] = T术后日数.Text.Trim();
            dr["XY"] = T血压1.Text.Trim();
            dr["XY1"] = T血压2.Text.Trim();
            dr["RYL"] = T入量.Text.Trim();
            dr["CYLDB"] = T出量大便.Text.Trim();
            dr["CYLLL"] = T出量尿量.Text.Trim();
            dr["CYLQT"] = T出量其他.Text.Trim();
            dr["CYLZL"] = T出量总量.Text.Trim();
            dr["TZ"] = GetValue(T体重.Value);
            dr["SG"] = GetValue(T身高.Value);
            dr["GMSL"] = T过敏试验.Text.Trim();
            dr["TSZL"] = T特殊治疗.Text.Trim();
            dr["QT"] = T其他.Text.Trim();
            dr["FSQM"] = T当班护士.Text.Trim();
        }

        /// <summary>
        /// Zero means "not entered" and becomes "". Any other value is formatted by
        /// ZnGeneral.StrQright0.
        /// </summary>
        private string GetValue(decimal d)
        {
            if (d == 0)
            {
                return "";
            }
            return ZnGeneral.StrQright0(d);
        }

        /// <summary>
        /// Fills only the HL_TWD1 fields; the HL_TWD2 measurements are loaded separately in
        /// T日期_ValueChanged. The ZYRS value set here is later replaced by the figure computed from
        /// the admission date.
        /// </summary>
        private void TextValue(System.Data.DataRow dr)
        {
            T住院日数.Text = dr["ZYRS"].ToStrTrim();
            T产后日数.Text = dr["CHRS"].ToStrTrim();
            T术后日数.Text = dr["SHRS"].ToStrTrim();
            T血压1.Text = dr["XY"].ToStrTrim();
            T血压2.Text = dr["XY1"].ToStrTrim();
            T入量.Text = dr["RYL"].ToStrTrim();
            T出量大便.Text = dr["CYLDB"].ToStrTrim();
            T出量尿量.Text = dr["CYLLL"].ToStrTrim();
            T出量其他.Text = dr["CYLQT"].ToStrTrim();
            T出量总量.Text = dr["CYLZL"].ToStrTrim();
            T体重.Text = dr["TZ"].ToStrTrim();
            T身高.Text = dr["SG"].ToStrTrim();
            T过敏试验.Text = dr["GMSL"].ToStrTrim();
            T特殊治疗.Text = dr["TSZL"].ToStrTrim();
            T其他.Text = dr["QT"].ToStrTrim();
            T当班护士.Text = dr["FSQM"].ToStrTrim();
        }

        /// <summary>
        /// Clears every input except the date and 住院日数. The nurse combo is not cleared; it defaults
        /// to the logged-in user's name, so a new entry starts signed by the current user.
        /// </summary>
        private void TextEmpty()
        {
            T产后日数.Text = "";
            T术后日数.Text = "";
            T血压1.Text = "";
            T血压2.Text = "";
            T入量.Text = "";
            T出量大便.Text = "";
            T出量尿量.Text = "";
            T出量其他.Text = "";
            T出量总量.Text = "";
            T体重.Text = "";
            T身高.Text = "";
            T过敏试验.Text = "";
            T特殊治疗.Text = "";
            T其他.Text = "";
            T当班护士.Text = ZnCurrentClass.User.userXm;
            T脉搏1.Text = "";
            T脉搏2.Text = "";
            T脉搏3.Text = "";
            T脉搏4.Text = "";
            T脉搏5.Text = "";
            T脉搏6.Text = "";
            T心率1.Text = "";
            T心率2.Text = "";
            T心率3.Text = "";
            T心率4.Text = "";
            T心率5.Text = "";
            T心率6.Text = "";
            T口表1.Text = "";
            T口表2.Text = "";
            T口表3.Text = "";
            T口表4.Text = "";
            T口表5.Text = "";
            T口表6.Text = "";
            T腋表1.Text = "";
            T腋表2.Text = "";
            T腋表3.Text = "";
            T腋表4.Text = "";
            T腋表5.Text = "";
            T腋表6.Text = "";
            T肛表1.Text = "";
            T肛表2.Text = "";
            T肛表3.Text = "";
            T肛表4.Text = "";
            T肛表5.Text = "";
            T肛表6.Text = "";
            T呼吸1.Text = "";
            T呼吸2.Text = "";
            T呼吸3.Text = "";
            T呼吸4.Text = "";
            T呼吸5.Text = "";
            T呼吸6.Text = "";
            T事件1.Text = "";
            T事件2.Text = "";
            T事件3.Text = "";
            T事件4.Text = "";
            T事件5.Text = "";
            T事件6.Text = "";
            T物理降温01.Text = "";
            T物理降温02.Text = "";
            T物理降温03.Text = "";
            T物理降温04.Text = "";
            T物理降温05.Text = "";
            T物理降温06.Text = "";
            T物理降温11.Text = "";
            T物理降温12.Text = "";
            T物理降温13.Text = "";
            T物理降温14.Text = "";
            T物理降温15.Text = "";
            T物理降温16.Text = "";
        }

        private void B保存_Click(object sender, EventArgs e)
        {
            if (!ValueCheck())
            {
                return;
            }

            string strTjYs;
            string strCaption;
            // The ZYH value has single quotes doubled because the string is used both as a
            // database filter and as a DataTable.Select filter.
            string sWhere = string.Format("ZYH='{0}' AND RQ='{1}'", (_strCs[7] ?? "").Replace("'", "''"), T日期.Value.ToDateString());
            // The database, not the in-memory table, decides whether this is an insert or an
            // update.
            using (System.Data.DataTable dt1 = ZnCommon.ZnClass.MySql.GetDataTable("*", "HL_TWD1", sWhere))
            {
                if (dt1.Rows.Count == 0)
                {
                    // No HL_TWD1 row in the database yet: a new row is built in the cache, and the
                    // value returned by RunDataAdd is stored as its ID.
                    System.Data.DataRow dr = _dtTwd1.NewRow();
                    TextToDrTw1(ref dr);
                    _dtTwd1.Rows.Add(dr);
                    // Sets the table name on the row's table (the caller's _dtTwd1) so the row
                    // carries HL_TWD1 when passed to RunDataAdd/RunDataEdit.
                    dr.Table.TableName = "HL_TWD1";
                    dr["ID"] = _runsqlcommon.RunDataAdd(dr);
                }
                else
                {
                    // The row exists in the database but may be missing from the cache. In that
                    // case a cache row is created and given the database row's ID, so the edit
                    // targets the existing record.
                    System.Data.DataRow[] drds = _dtTwd1.Select(sWhere);
                    System.Data.DataRow dr = drds.Length==0?_dtTwd1.NewRow():drds[0];
                    if (drds.Length == 0)
                    {
                        dr["ID"] = dt1.Rows[0]["ID"];
                        _dtTwd1.Rows.Add(dr);
                    }
                    TextToDrTw1(ref dr);
                    dr.Table.TableName = "HL_TWD1";
                    _runsqlcommon.RunDataEdit(dr);
                }
            }
            using (System.Data.DataTable dt2 = ZnCommon.ZnClass.MySql.GetDataTable("*", "HL_TWD2", sWhere))
            {
                // One HL_TWD2 row per name. TextToDrTw2 has no branch for "其他", so that row gets
                // only ZYH, RQ and MC.
                strTjYs = "脉搏,心率,口表,腋表,肛表,呼吸,物理降温,事件,其他";
                string[] strTjYsArr = strTjYs.Split(',');
                foreach (string str in strTjYsArr)
                {
                    // Narrows the single dt2 query result to the row for this measurement name.
                    strCaption = sWhere + string.Format(" AND MC='{0}'", str);
                    System.Data.DataRow[] drd = dt2.Select(strCaption);
                    // Same insert-or-update rule as HL_TWD1, decided per measurement name against
                    // the database result.
                    if (drd.Length == 0)
                    {
                        System.Data.DataRow dr = _dtTwd2.NewRow();
                        TextToDrTw2(ref dr, str);
                        _dtTwd2.Rows.Add(dr);
                        dr.Table.TableName = "HL_TWD2";
                        dr["ID"] = _runsqlcommon.RunDataAdd(dr);
                    }
                    else
                    {
                        System.Data.DataRow[] drds = _dtTwd2.Select(strCaption);
                        System.Data.DataRow dr = drds.Length == 0 ? _dtTwd2.NewRow() : drds[0];
                        if (drds.Length == 0)
                        {
                            // Copies the database ID into a new cache row so RunDataEdit updates
                            // the existing record.
                            dr["ID"] = drd[0]["ID"];
                            _dtTwd2.Rows.Add(dr);
                        }
                        TextToDrTw2(ref dr, str);
                        dr.Table.TableName = "HL_TWD2";
                        _runsqlcommon.RunDataEdit(dr);
                    }
                }
            }
            SkqExtensions.SkqMess.Message("数据更新成功!", 1, (IWin32Window)null);
            // Returns OK only after both tables have been written; B返回 returns Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Writes the six time slots SJ1..SJ6 for the named measurement. Numeric entries use
        /// GetValue, so empty slots are stored as "".
        /// </summary>
        private void TextToDrTw2(ref System.Data.DataRow drTw2,string strLx)
        {
            drTw2["ZYH"] = _strCs[7];
            drTw2["RQ"] = T日期.Value.ToDateString();
            drTw2["MC"] = strLx;
            if (strLx == "脉搏")
            {
                drTw2["SJ1"] = GetValue(T脉搏1.Value);
                drTw2["SJ2"] = GetValue(T脉搏2.Value);
                drTw2["SJ3"] = GetValue(T脉搏3.Value);
                drTw2["SJ4"] = GetValue(T脉搏4.Value);
                drTw2["SJ5"] = GetValue(T脉搏5.Value);
                drTw2["SJ6"] = GetValue(T脉搏6.Value);
            }
            else if (strLx == "心率")
            {
                drTw2["SJ1"] = GetValue(T心率1.Value);
                drTw2["SJ2"] = GetValue(T心率2.Value);
                drTw2["SJ3"] = GetValue(T心率3.Value);
                drTw2["SJ4"] = GetValue(T心率4.Value);
                drTw2["SJ5"] = GetValue(T心率5.Value);
                drTw2["SJ6"] = GetValue(T心率6.Value);
            }
            else if (strLx == "口表")
            {
                drTw2["SJ1"] = GetValue(T口表1.Value);
                drTw2["SJ2"] = GetValue(T口表2.Value);
                drTw2["SJ3"] = GetValue(T口表3.Value);
                drTw2["SJ4"] = GetValue(T口表4.Value);
                drTw2["SJ5"] = GetValue(T口表5.Value);
                drTw2["SJ6"] = GetValue(T口表6.Value);
            }
            else if (strLx == "腋表")
            {
                drTw2["SJ1"] = GetValue(T腋表1.Value);
                drTw2["SJ2"] = GetValue(T腋表2.Value);
                drTw2["SJ3"] = GetValue(T腋表3.Value);
                drTw2["SJ4"] = GetValue(T腋表4.Value);
                drTw2["SJ5"] = GetValue(T腋表5.Value);
                drTw2["SJ6"] = GetValue(T腋表6.Value);
            }
            else if (strLx == "肛表")
            {
                drTw2["SJ1"] = GetValue(T肛表1.Value);
                drTw2["SJ2"] = GetValue(T肛表2.Value);
                drTw2["SJ3"] = GetValue(T肛表3.Value);
                drTw2["SJ4"] = GetValue(T肛表4.Value);
                drTw2["SJ5"] = GetValue(T肛表5.Value);
                drTw2["SJ6"] = GetValue(T肛表6.Value);
            }
            else if (strLx == "呼吸")
            {
                drTw2["SJ1"] = GetValue(T呼吸1.Value);
                drTw2["SJ2"] = GetValue(T呼吸2.Value);
                drTw2["SJ3"] = GetValue(T呼吸3.Value);
                drTw2["SJ4"] = GetValue(T呼吸4.Value);
                drTw2["SJ5"] = GetValue(T呼吸5.Value);
                drTw2["SJ6"] = GetValue(T呼吸6.Value);
            }
            else if (strLx == "物理降温")
            {
                // Stores the before and after readings as "before-after". If both are unset, the
                // slot becomes "-", which splits back into two empty boxes when loaded.
                drTw2["SJ1"] = GetValue(T物理降温01.Value) + "-" + GetValue(T物理降温11.Value);
                drTw2["SJ2"] = GetValue(T物理降温02.Value) + "-" + GetValue(T物理降温12.Value);
                drTw2["SJ3"] = GetValue(T物理降温03.Value) + "-" + GetValue(T物理降温13.Value);
                drTw2["SJ4"] = GetValue(T物理降温04.Value) + "-" + GetValue(T物理降温14.Value);
                drTw2["SJ5"] = GetValue(T物理降温05.Value) + "-" + GetValue(T物理降温15.Value);
                drTw2["SJ6"] = GetValue(T物理降温06.Value) + "-" + GetValue(T物理降温16.Value);
            }
            else if (strLx == "事件")
            {
                // Event text is saved as typed, trimmed. The hint label on the form describes | as
                // a separator within it.
                drTw2["SJ1"] = T事件1.Text.Trim();
                drTw2["SJ2"] = T事件2.Text.Trim();
                drTw2["SJ3"] = T事件3.Text.Trim();
                drTw2["SJ4"] = T事件4.Text.Trim();
                drTw2["SJ5"] = T事件5.Text.Trim();
                drTw2["SJ6"] = T事件6.Text.Trim();
            }
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void label5_Click(object sender, EventArgs e)
        {
            // Opens dictionary 14, the same list loaded into T过敏试验 at load time.
            _mycommon.DictSet(14, T过敏试验, e, "过敏试验");
        }

        private void label32_Click(object sender, EventArgs e)
        {
            // Opens dictionary 16 for T特殊治疗.
            _mycommon.DictSet(16, T特殊治疗, e, "特殊治疗");
        }

        private void label10_Click(object sender, EventArgs e)
        {
            // Opens dictionary 13 for T当班护士.
            _mycommon.DictSet(13, T当班护士, e, "护士姓名");
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored until load has finished, so only a user's choice is persisted.
            if (_iCs == 1)
            {
                // Updates the shared sy_set row. The setting is re-read on the next load through
                // SySetClass.GetSySetModel.
                _runsqlcommon.ExecuteNonQuery(string.Format("UPDATE sy_set SET strvalue1='{0}' where itemname='护理开始时间'", comboBox1.Text.Replace("'", "''")));
                System.Data.DataRow dr = null;
                // Also updates the cached setting row, if one is found, so later reads in this
                // session see the new hour without going back to the database.
                if (SySetClass.GetSySetDataRow("护理开始时间", ref dr))
                {
                    dr["strvalue1"] = comboBox1.Text;
                }
                SetTiWen();
            }
        }

        /// <summary>
        /// Labels the six rows at 4-hour steps from the chosen start. The hour is the first
        /// character of the combo text: "3时" gives 3,7,11,15,19,23, and an empty combo gives
        /// 0,4,8,12,16,20.
        /// </summary>
        private void SetTiWen()
        {
            int iHour = 0;
            if (comboBox1.Text.Trim().Length > 0)
            {
                iHour = comboBox1.Text.Trim().Substring(0, 1).ToInt();
            }
            label7.Text = iHour.ToString() + "时";

            iHour = iHour + 4;
            label8.Text = iHour.ToString() + "时";

            iHour = iHour + 4;
            label11.Text = iHour.ToString() + "时";

            iHour = iHour + 4;
            label12.Text = iHour.ToString() + "时";

            iHour = iHour + 4;
            label13.Text = iHour.ToString() + "时";

            iHour = iHour + 4;
            label14.Text = iHour.ToString() + "时";
        }

        private void T日期_ValueChanged(object sender, EventArgs e)
        {
            System.DateTime zyrq = _strCs[3].ToDateTime();
            // Dates before the admission date (_strCs[3]) are rejected.
            if (T日期.Value < zyrq)
            {
                SkqExtensions.SkqMess.Message("当前日期比入院日期小！");
                // Assigning Value raises ValueChanged again when the value differs, so today's
                // data is loaded through that call.
                T日期.Value = DateTime.Now;
                T日期.Focus();
            }
            else
            {
                // Looks up only the in-memory tables. Data for this date that is in the database
                // but not in the caller's tables is not shown.
                string strWhere = string.Format("ZYH='{0}' AND RQ='{1}'", _strCs[7], T日期.Value.ToDateString());
                System.Data.DataRow[] drd = _dtTwd1.Select(strWhere);
                // Clears first, so a date with no saved rows shows blank inputs rather than the
                // previous date's values.
                TextEmpty();
                if (drd.Length != 0)
                {
                    TextValue(drd[0]);
                }
                string strWhereTw2 = strWhere + " AND MC='脉搏'";
                System.Data.DataRow[] drd2 = _dtTwd2.Select(strWhereTw2);
                if (drd2.Length != 0)
                {
                    T脉搏1.Text = drd2[0]["SJ1"].ToStr();
                    T脉搏2.Text = drd2[0]["SJ2"].ToStr();
                    T脉搏3.Text = drd2[0]["SJ3"].ToStr();
                    T脉搏4.Text = drd2[0]["SJ4"].ToStr();
                    T脉搏5.Text = drd2[0]["SJ5"].ToStr();
                    T脉搏6.Text = drd2[0]["SJ6"].ToStr();
                }
                strWhereTw2 = strWhere + " AND MC='心率'";
                drd2 = _dtTwd2.Select(strWhereTw2);
                if (drd2.Length != 0)
                {
                    T心率1.Text = drd2[0]["SJ1"].ToStr();
                    T心率2.Text = drd2[0]["SJ2"].ToStr();
                    T心率3.Text = drd2[0]["SJ3"].ToStr();
                    T心率4.Text = drd2[0]["SJ4"].ToStr();
                    T心率5.Text = drd2[0]["SJ5"].ToStr();
                    T心率6.Text = drd2[0]["SJ6"].ToStr();
                }
                strWhereTw2 = strWhere + " AND MC='口表'";
                drd2 = _dtTwd2.Select(strWhereTw2);
                if (drd2.Length != 0)
                {
                    T口表1.Text = drd2[0]["SJ1"].ToStr();
                    T口表2.Text = drd2[0]["SJ2"].ToStr();
                    T口表3.Text = drd2[0]["SJ3"].ToStr();
                    T口表4.Text = drd2[0]["SJ4"].ToStr();
                    T口表5.Text = drd2[0]["SJ5"].ToStr();
                    T口表6.Text = drd2[0]["SJ6"].ToStr();
                }
                strWhereTw2 = strWhere + " AND MC='腋表'";
                drd2 = _dtTwd2.Select(strWhereTw2);
                if (drd2.Length != 0)
                {
                    T腋表1.Text = drd2[0]["SJ1"].ToStr();
                    T腋表2.Text = drd2[0]["SJ2"].ToStr();
                    T腋表3.Text = drd2[0]["SJ3"].ToStr();
                    T腋表4.Text = drd2[0]["SJ4"].ToStr();
                    T腋表5.Text = drd2[0]["SJ5"].ToStr();
                    T腋表6.Text = drd2[0]["SJ6"].ToStr();
                }
                strWhereTw2 = strWhere + " AND MC='肛表'";
                drd2 = _dtTwd2.Select(strWhereTw2);
                if (drd2.Length != 0)
                {
                    T肛表1.Text = drd2[0]["SJ1"].ToStr();
                    T肛表2.Text = drd2[0]["SJ2"].ToStr();
                    T肛表3.Text = drd2[0]["SJ3"].ToStr();
                    T肛表4.Text = drd2[0]["SJ4"].ToStr();
                    T肛表5.Text = drd2[0]["SJ5"].ToStr();
                    T肛表6.Text = drd2[0]["SJ6"].ToStr();
                }
                strWhereTw2 = strWhere + " AND MC='呼吸'";
                drd2 = _dtTwd2.Select(strWhereTw2);
                if (drd2.Length != 0)
                {
                    T呼吸1.Text = drd2[0]["SJ1"].ToStr();
                    T呼吸2.Text = drd2[0]["SJ2"].ToStr();
                    T呼吸3.Text = drd2[0]["SJ3"].ToStr();
                    T呼吸4.Text = drd2[0]["SJ4"].ToStr();
                    T呼吸5.Text = drd2[0]["SJ5"].ToStr();
                    T呼吸6.Text = drd2[0]["SJ6"].ToStr();
                }
                strWhereTw2 = strWhere + " AND MC='物理降温'";
                drd2 = _dtTwd2.Select(strWhereTw2);
                if (drd2.Length != 0)
                {
                    // Splits the stored "before-after" pair. Only a value with exactly one '-'
                    // fills both boxes; any other shape leaves them as cleared by TextEmpty.
                    string []strA=drd2[0]["SJ1"].ToStr().Split('-');
                    if(strA.Length==2){
                        T物理降温01.Text = strA[0];
                        T物理降温11.Text = strA[1];
                    }
                    strA = drd2[0]["SJ2"].ToStr().Split('-');
                    if(strA.Length==2){
                        T物理降温02.Text = strA[0];
                        T物理降温12.Text = strA[1];
                    }strA = drd2[0]["SJ3"].ToStr().Split('-');
                    if(strA.Length==2){
                        T物理降温03.Text = strA[0];
                        T物理降温13.Text = strA[1];
                    }strA = drd2[0]["SJ4"].ToStr().Split('-');
                    if(strA.Length==2){
                        T物理降温04.Text = strA[0];
                        T物理降温14.Text = strA[1];
                    }strA = drd2[0]["SJ5"].ToStr().Split('-');
                    if(strA.Length==2){
                        T物理降温05.Text = strA[0];
                        T物理降温15.Text = strA[1];
                    }strA = drd2[0]["SJ6"].ToStr().Split('-');
                    if(strA.Length==2){
                        T物理降温06.Text = strA[0];
                        T物理降温16.Text = strA[1];
                    }
                }
                strWhereTw2 = strWhere + " AND MC='事件'";
                drd2 = _dtTwd2.Select(strWhereTw2);
                if (drd2.Length != 0)
                {
                    T事件1.Text = drd2[0]["SJ1"].ToStr();
                    T事件2.Text = drd2[0]["SJ2"].ToStr();
                    T事件3.Text = drd2[0]["SJ3"].ToStr();
                    T事件4.Text = drd2[0]["SJ4"].ToStr();
                    T事件5.Text = drd2[0]["SJ5"].ToStr();
                    T事件6.Text = drd2[0]["SJ6"].ToStr();
                }
                // Days from the chosen date to today. 0 shows 当天 in green; e.g. a date 3 days ago
                // gives s=3 and "前3天" in red; a future date shows "后N天" in fuchsia.
                int s = (System.DateTime.Now.Date - T日期.Value.Date).Days;
                if (s == 0)
                {
                    label15.Text = "当天";
                    label15.ForeColor = System.Drawing.Color.Green;
                }
                else if (s > 0)
                {
                    label15.Text = string.Format("前{0}天", Math.Abs(s));
                    label15.ForeColor = System.Drawing.Color.Red;
                }
                else if (s < 0)
                {
                    label15.Text = string.Format("后{0}天", Math.Abs(s));
                    label15.ForeColor = System.Drawing.Color.Fuchsia;
                }
                // Counts the admission day as day 1: a date two days after admission gives 3. This
                // overrides any ZYRS value loaded by TextValue.
                T住院日数.Text =((T日期.Value.Date - zyrq.Date).Days + 1).ToStr();
            }
        }

        /// <summary>事件编辑</summary>
        private void Label58_Click(object sender, EventArgs e)
        {
            // The six event texts are captured first and restored afterwards, so editing
            // dictionary 229 and re-copying the item list leave the entered events in place.
            string []strA=new string[6];
            strA[0] = T事件1.Text;
            strA[1] = T事件2.Text;
            strA[2] = T事件3.Text;
            strA[3] = T事件4.Text;
            strA[4] = T事件5.Text;
            strA[5] = T事件6.Text;
            _mycommon.DictSet(229, T事件1, e, "事件内容及时间");
            // Re-copies T事件1's items to the other five combos so all six offer the same list after
            // editing.
            ZnGeneralSql.ComboBoxToComboBox(T事件1, new[] { T事件2, T事件3, T事件4, T事件5, T事件6 });
            T事件1.Text = strA[0];
            T事件2.Text = strA[1];
            T事件3.Text = strA[2];
            T事件4.Text = strA[3];
            T事件5.Text = strA[4];
            T事件6.Text = strA[5];
        }
    }
}
