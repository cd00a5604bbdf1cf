/*
 * Lists national medical-insurance settlement records, from gj_js left-joined to gj_jz, filtered
 * by settlement date, upload status (UPLOCA) and inpatient or outpatient mode. Staff can upload
 * the selected record's settlement list through interface 4101, change its platform and local
 * status through 4102, or fetch the stored list through 4103 and print it. The binding source's
 * current row drives every action, and each action that changes status writes UPLOCA to gj_js by
 * the JSID alias. Selecting a row fills the right-hand edit panel, and an inpatient upload first
 * writes those panel values back into the row and into gj_jz. Printing builds one Hashtable in a
 * fixed order: GetSetlinfo creates it, then the list helpers add slot-numbered keys, then local
 * settlement fields are merged under a prefix.
 */
using SkqExtensions;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Almenix.Model;
using Almenix.MyClass;
using Almenix.MyDrg分组付费;
using Almenix.MyForm;
using Almenix.MyFrm对账_清单_月结;
using Almenix.Properties;
using Almenix.Yb医保结算清单.model;

using WeifenLuo.WinFormsUI.Docking;

using ZnCommon.Model;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;

using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;

using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;

#pragma warning disable IDE1006 // 命名样式

namespace Almenix.Yb医保结算清单
{
    /// <summary>
    /// A dockable form whose handlers all work on _bsGjJs.Current. _ics keeps refresh from querying
    /// until Load has filled the combos and date range.
    /// </summary>
    public class Frm国家医保结算清单上传 : DockContent
    {
        /// <summary>
        /// 当前界面记录是否已经处理完成
        /// </summary>
        private int _ics = 0;
        private Button B上传;
        private Panel panel1;
        /// <summary>
        /// The text of the selected item picks the UPLOCA condition in B刷新_Click. "全部" adds no
        /// status condition.
        /// </summary>
        private ComboBox Cup;
        private MyDateTime10 myDateTime101;
        private MyC1FlexGrid myC1FlexGrid1;
        private Panel panel2;
        private Button B刷新;
        private Label label3;
        private LineComboBox Tsp_psn_type;
        private Label label2;
        private LineComboBox Tipt_med_type;
        private Label label4;
        private LineComboBox Ttrt_type;
        private Label label7;
        private LineTextBox Tvent_used_dura;
        private Label label8;
        private Label label9;
        private Label label10;
        private LineNumericUpDown Tbld_amt;
        private Label label11;
        private LineTextBox Tbld_unt;
        private LineComboBox Tbld_cat;
        private Label label12;
        private LineNumericUpDown Tspga_nurscare_days;
        private Label label13;
        private LineNumericUpDown Tlv1_nurscare_days;
        private Label label14;
        private LineNumericUpDown Tlv3_nurscare_days;
        private Label label15;
        private LineNumericUpDown Tscd_nurscare_days;
        private Label label16;
        private LineComboBox Thi_paymtd;
        /// <summary>
        /// Its text, "住院" or "门诊", picks the mzd filter, the upload path, the upload button caption
        /// and whether panel2 is shown.
        /// </summary>
        private ComboBox Cmz;
        private Label label5;
        private Button B辅助功能;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem B更改为未提交;
        private ToolStripMenuItem B清单查询打印;
        private ToolStripMenuItem B清单质控结果查询;
        private ToolStripMenuItem B清单数量统计查询;
        private Label label1;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem BdRG分组结果查询;
        private ToolStripMenuItem BdIP分组结果查询;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Despite its name, this menu item is wired to B清单更改为已提交_Click, which sets status 1.
        /// </summary>
        private ToolStripMenuItem B清单更改为已上传;
        private ToolStripMenuItem B清单更改为审核不通过;
        /// <summary>
        /// Shown as "清单审核" and wired to B清单更改为审核通过_Click, so it sets status 2 on the platform and
        /// locally.
        /// </summary>
        private Button button1;
        /// <summary>
        /// Every query and update in this form goes through this one instance.
        /// </summary>
        private readonly RunSqlCommon _runSql = new RunSqlCommon();
        /// <summary>
        /// Replaced by a new table on each refresh. Code that holds a row from an earlier table is
        /// working on a table the grid no longer shows.
        /// </summary>
        private DataTable _dtGjJs = new DataTable();
        /// <summary>
        /// Its Current row is the record used by upload, status change, print, the ID edit and the
        /// panel fill in SelChange.
        /// </summary>
        private readonly BindingSource _bsGjJs = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 上传前准备
        /// </summary>
        /// <param name="isMz">是否门诊</param>
        public Frm国家医保结算清单上传(bool isMz = false)
        {
            // Must run before the switch below, because the menu items it hides are created there.
            InitializeComponent();
            // The local interface hides the list quality-check and count queries.
            switch (YbSetClass._ybSetModel.InterfaceType)
            {
                case YbTypeEnums.地方医保接口:
                    B清单质控结果查询.Visible = false;
                    B清单数量统计查询.Visible = false;
                    break;
                default:
                    break;
            }

            // Cup is a DropDownList, so setting Text selects the matching item. Any refresh this
            // triggers returns at once because _ics is still 0.
            this.Cup.Text = "未提交";
            if (isMz)
            {
                this.Cmz.Text = "门诊";
                this.Cmz.Enabled = false;
                // Outpatient mode locks Cmz, so this form instance never shows the inpatient edit
                // panel or runs the inpatient upload path.
                return;
            }
            // Inpatient is the default mode. As with Cup, any SelectedIndexChanged raised here
            // reaches a refresh that is still gated off.
            this.Cmz.Text = "住院";
        }

        /// <summary>
        /// 界面载入
        /// </summary>
        private void Frm国家医保医疗保障基金结算清单上传_Load(object sender, EventArgs e)
        {
            // The dictionary combos are filled before the first query, so that SelChange can
            // select codes in them when the grid gets a current row.
            MyYbPublic.SetYbdmCombo("hi_paymtd", Thi_paymtd, false);
            MyYbPublic.SetYbdmCombo("trt_type", Ttrt_type, false);
            MyYbPublic.SetYbdmCombo("sp_psn_type", Tsp_psn_type, true);
            MyYbPublic.SetYbdmCombo("ipt_med_type", Tipt_med_type, false);
            MyYbPublic.SetYbdmCombo("bld_cat_code", Tbld_cat, true);
            // The default range is one month back to today, which replaces the fixed range set in
            // the designer.
            myDateTime101.dateTimePicker1.Value = DateTime.Now.AddMonths(-1);
            myDateTime101.dateTimePicker2.Value = DateTime.Now;
            // Clears the designer placeholder text until a row is selected.
            label1.Text = "";
            // Called while _ics is still 0, so this only sets the button text and panel
            // visibility. The single real query runs after _ics is set to 1.
            Cmz_SelectedIndexChanged(sender, e);
            _ics = 1;
            B刷新_Click(sender, e);
        }

        /// <summary>
        /// 刷新查询
        /// </summary>
        private void B刷新_Click(object sender, EventArgs e)
        {
            // Returns while the form is still being set up, so that combo events raised by the
            // constructor or by Load run no query.
            if (_ics == 0)
            {
                return;
            }
            label1.Text = "";
            MyC1GridClass.C1GridQueryCs(_bsGjJs, myC1FlexGrid1);
            
            // strWhere starts as the date condition on a.SETL_TIME, taken from the picker range.
            // Every later piece is appended with a leading "and".
            string strWhere = ZnGeneral.GetQzrq(myDateTime101, "a.SETL_TIME", SkqEnum.DateTimeType.日期);
            // Rows without a settlement ID and refunded settlements are never listed. For "全部", no
            // UPLOCA condition is added.
            strWhere += $" and  a.SETL_ID<>'' AND (a.REFD_SETL_FLAG is null or a.REFD_SETL_FLAG='0')";
            if (Cup.Text == "已提交")
            {
                strWhere += $" AND a.UPLOCA=1 ";
            }
            else if (Cup.Text == "审核通过")
            {
                strWhere += $" AND a.UPLOCA=2 ";
            }
            else if (Cup.Text == "审核不通过")
            {
                strWhere += $" AND a.UPLOCA=3 ";
            }
            else if (Cup.Text == "未提交")
            {
                // A NULL UPLOCA counts as 未提交, the same as 0.
                strWhere += $" AND (a.uploca=0 OR a.UPLOCA IS NULL) ";
            }

            // Any text other than "住院" lists both 'm' and 'd' rows, so outpatient mode covers both
            // codes.
            if (Cmz.Text == "住院")
            {
                strWhere += $" and a.mzd='z'";
            }
            else
            {
                strWhere += $" and (a.mzd='m' or a.mzd='d')";
            }
            // The JSID and JZID aliases keep the two tables' id columns apart. JSID is the key
            // later used by every UPDATE of gj_js.
            string fields = $"{MySql.GetFiels("gj_js,a", "gj_jz,b")} ,a.id as JSID,b.id as JZID";
            // Because of the left join, a settlement with no gj_jz row is still listed, with null
            // gj_jz columns. A number with several gj_jz rows lists the settlement once for each
            // of them.
            _dtGjJs = this._runSql.GetDataTableSql($"select {fields} from  gj_js a left join gj_jz b on a.IPT_OTP_NO=b.IPT_OTP_NO where {strWhere}", "gj_js");
            // Dictionary codes in these columns are turned into display names before binding.
            MyYbPublic.GetYbDictMc(ref this._dtGjJs, new Dictionary<string, string>
            {
                { "INSUTYPE","insutype"},
                { "MED_TYPE","med_type"}
            });
            // The column is added only when the query did not already return a 状态 column. The loop
            // below then fills it from UPLOCA.
            if (!this._dtGjJs.Columns.Contains("状态"))
            {
                this._dtGjJs.Columns.Add("状态", typeof(string));
            }
            foreach (DataRow drGj in this._dtGjJs.Rows)
            {
                // The codes 0 to 3 match the Cup filter above and the values UpStasType writes.
                // Any other value leaves 状态 empty.
                switch (drGj["UPLOCA"].ToInt())
                {
                    case 0:
                        drGj["状态"] = "未提交";
                        break;
                    case 1:
                        drGj["状态"] = "已提交";
                        break;
                    case 2:
                        drGj["状态"] = "审核通过";
                        break;
                    case 3:
                        drGj["状态"] = "审核不通过";
                        break;
                }
            }
            // The table is rebound and the columns rebuilt on every refresh, so the grid layout is
            // set here and not in the designer.
            _bsGjJs.DataSource = this._dtGjJs;
            this.myC1FlexGrid1.DataSource = this._bsGjJs;
            MyC1GridClass.C1GridCs(this.myC1FlexGrid1);
            MyC1GridClass.ColumnAddC1FlexGrid(this.myC1FlexGrid1, this._bsGjJs, false, "状态", "状态", 60);
            MyC1GridClass.ColumnAddC1FlexGrid(this.myC1FlexGrid1, this._bsGjJs, false, "IPT_OTP_NO", "住院(门诊)号", 110);
            MyC1GridClass.ColumnAddC1FlexGrid(this.myC1FlexGrid1, this._bsGjJs, false, "PSN_NAME", "姓名", 70);
            MyC1GridClass.ColumnAddC1FlexGrid(this.myC1FlexGrid1, this._bsGjJs, false, "GEND", "性别", 50);
            MyC1GridClass.ColumnAddC1FlexGrid(this.myC1FlexGrid1, this._bsGjJs, false, "AGE", "年龄", 50);
            MyC1GridClass.ColumnAddC1FlexGrid(this.myC1FlexGrid1, this._bsGjJs, false, "CERTNO", "身份证号", 150);
            MyC1GridClass.ColumnAddC1FlexGrid(this.myC1FlexGrid1, this._bsGjJs, false, "PSN_NO", "个人编号", 150);
            MyC1GridClass.ColumnAddC1FlexGrid(this.myC1FlexGrid1, this._bsGjJs, false, "SETL_TIME", "结算时间", 135);
            MyC1GridClass.ColumnAddC1FlexGrid(this.myC1FlexGrid1, this._bsGjJs, false, "INSUTYPE", "险种类型", 60, "左");
            MyC1GridClass.ColumnAddC1FlexGrid(this.myC1FlexGrid1, this._bsGjJs, false, "MED_TYPE", "医疗类别", 60);
            MyC1GridClass.ColumnAddC1FlexGrid(this.myC1FlexGrid1, this._bsGjJs, false, "MDTRT_ID", "就诊ID", 160);
            MyC1GridClass.ColumnAddC1FlexGrid(this.myC1FlexGrid1, this._bsGjJs, false, "SETL_ID", "结算ID", 120);
            MyC1GridClass.ColumnAddC1FlexGrid(this.myC1FlexGrid1, this._bsGjJs, false, "MEDFEE_SUMAMT", "费用", 70, "右");
            MyC1GridClass.ColumnAddC1FlexGrid(this.myC1FlexGrid1, this._bsGjJs, false, "BEGNTIME", "开始时间", 135);
            MyC1GridClass.ColumnAddC1FlexGrid(this.myC1FlexGrid1, this._bsGjJs, false, "ENDTIME", "结束时间", 135);
            this.myC1FlexGrid1.AutoSizeCols();
            SkqMess.Message("查询成功!");
        }
        /// <summary>
        /// 上传
        /// </summary>
        private void B上传_Click(object sender, EventArgs e)
        {
            // Upload acts on the grid's current row only. One click never uploads more than one
            // record.
            DataRowView drv = _bsGjJs.Current as DataRowView;
            if (drv == null)
            {
                SkqMess.Message("请选择记录后继续!");
                return;
            }
            // Status 1 has already been submitted. Re-uploading needs an explicit confirmation.
            if (drv["UPLOCA"].ToInt() == 1)
            {
                if (!SkqMess.MessageOKCancel($"{drv["PSN_NAME"]}已上传，仍要继续上传吗？"))
                {
                    return;
                }
            }
            // The path is chosen by the Cmz mode and not by the row's own mzd value. In inpatient
            // mode the query lists only 'z' rows, so the two agree there.
            if (Cmz.Text == "住院")
            {
                DataRow drGj = drv.Row;
                // The panel edits are written into the row and into gj_jz before the model is
                // built, so the uploaded list carries what staff typed.
                SaveGjJz(ref drGj);
                // When GetJsqdModelZy returns false, the upload stops without a status change. The
                // panel values that SaveGjJz already stored in the row and in gj_jz stay stored.
                if (!GjybylbzjjjsqdNew.GetJsqdModelZy(drGj, out var upModel, out var dr) )
                {
                    return;
                }
                Uping(upModel, drGj);
            }
            else
            {
                DataRow drGj = drv.Row;
                // The outpatient path writes no panel values and has no check step. The model is
                // built straight from the row.
                var upModel = GjybylbzjjjsqdNew.GetJsqdModelMz(drGj);
                Uping(upModel, drGj);
            }
            // The list is always requeried afterwards. With the 未提交 filter, a record that uploaded
            // successfully therefore drops out of the list.
            B刷新_Click(sender, e);
        }
        /// <summary>
        /// 上传
        /// </summary>
        /// <param name="drGj">住院主单</param>
        private void Uping(JsqdModel upModel, DataRow drGj)
        {
            // The model is passed by reference, so I4101 may change it. Its bool result alone
            // decides whether the status below is set.
            var ob = InterfaceMethod.I4101(ref upModel, drGj);
            // UPLOCA becomes 1 only when the 4101 call succeeds. On failure the row keeps its
            // previous status.
            if (ob)
            {
                drGj["uploca"] = 1;
                // JSID is the gj_js id alias from the refresh query. The number is put straight
                // into the SQL text.
                _runSql.ExecuteNonQuery($"update gj_js set uploca=1 where id={drGj["JSID"]}");
                myC1FlexGrid1.Refresh();
                EditUploca(ref drGj);
                SkqMess.Message($"【{drGj["psn_name"]}】上传完成！");
            }
        }
        /// <summary>
        /// Sets the row and the gj_js record to status 1 and redraws the grid so the row colour
        /// follows. Uping calls it after it has already written the same value.
        /// </summary>
        private void EditUploca(ref DataRow dr)
        {
            dr["uploca"] = 1;
            _runSql.ExecuteNonQuery($"update gj_js set uploca=1 where id={dr["JSID"]}");
            myC1FlexGrid1.Refresh();
        }

        /// <summary>
        /// Copies the edit panel into the settlement row, then copies the same values onto the
        /// newest gj_jz row for that number and saves it. The row's columns come from the gj_jz
        /// side of the join, so the panel and the row stay in step before the upload model is
        /// built.
        /// </summary>
        private void SaveGjJz(ref DataRow drJs)
        {
            drJs["sp_psn_type"] = Tsp_psn_type.Text.Trim();
            drJs["ipt_med_type"] = Tipt_med_type.Text.Trim();
            drJs["trt_type"] = Ttrt_type.Text.Trim();
            drJs["vent_used_dura"] = Tvent_used_dura.Text.Trim();
            drJs["bld_cat"] = Tbld_cat.Text.Trim();
            drJs["bld_unt"] = Tbld_unt.Text.Trim();
            // Tbld_amt has two decimal places, so its text is stored with two decimals, for
            // example "1.50".
            drJs["bld_amt"] = Tbld_amt.Text.Trim();
            drJs["hi_paymtd"] = Thi_paymtd.Text.Trim();
            // The nursing-day counts go through ToInt, unlike the text fields above, so the row
            // holds integers for them.
            drJs["lv1_nurscare_days"] = Tlv1_nurscare_days.Text.ToInt();
            drJs["scd_nurscare_days"] = Tscd_nurscare_days.Text.ToInt();
            drJs["lv3_nurscare_days"] = Tlv3_nurscare_days.Text.ToInt();
            drJs["spga_nurscare_days"] = Tspga_nurscare_days.Text.ToInt();
            // Commits the edits on the grid's row so the binding source sees them before the model
            // is built.
            drJs.EndEdit();

            // Only the newest gj_jz row for the number (highest id) receives the edits. Quotes are
            // doubled so the number stays one SQL literal.
            DataTable dt = _runSql.GetDataTableSql($"select top 1 * from gj_jz where ipt_otp_no='{drJs["ipt_otp_no"].ToStr().Replace("'", "''")}' order by id desc", "gj_jz");
            // The settlement row has already been changed in memory at this point. A missing gj_jz
            // row only skips the database write.
            if (dt.Rows.Count == 0)
            {
                SkqMess.Message("gj_jz表没有找到住院号：" + drJs["ipt_otp_no"]);
                return;
            }
            DataRow drJz = dt.Rows[0];
            drJz["sp_psn_type"] = drJs["sp_psn_type"];
            drJz["ipt_med_type"] = drJs["ipt_med_type"];
            drJz["trt_type"] = drJs["trt_type"];
            drJz["vent_used_dura"] = drJs["vent_used_dura"];
            drJz["bld_cat"] = drJs["bld_cat"];
            drJz["bld_unt"] = drJs["bld_unt"];
            drJz["bld_amt"] = drJs["bld_amt"];
            drJz["hi_paymtd"] = drJs["hi_paymtd"];
            drJz["lv1_nurscare_days"] = drJs["lv1_nurscare_days"];
            drJz["scd_nurscare_days"] = drJs["scd_nurscare_days"];
            drJz["lv3_nurscare_days"] = drJs["lv3_nurscare_days"];
            drJz["spga_nurscare_days"] = drJs["spga_nurscare_days"];
            // drJz comes from a freshly queried table and is not from the grid's table, so it is
            // written back through RunDataEdit on its own.
            this._runSql.RunDataEdit(drJz);
        }

        /// <summary>
        /// Fills the edit panel from the current row on each selection change. The panel is filled
        /// in outpatient mode too, but there it is hidden and its values are not used by the
        /// outpatient upload.
        /// </summary>
        private void myC1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            label1.Text = "";
            DataRowView drv = _bsGjJs.Current as DataRowView;
            if (drv == null)
            {
                return;
            }
            // The header line shows the number, name and settlement time, so staff can see which
            // record the panel values belong to.
            label1.Text = $"住院号：{drv["ipt_otp_no"]}　姓名：{drv["psn_name"]}　结算时间：{drv["setl_time"]}";
            MyYbPublic.SetComboValue(Tsp_psn_type, drv["sp_psn_type"].ToStrTrim());
            MyYbPublic.SetComboValue(Tipt_med_type, drv["ipt_med_type"].ToStrTrim());
            // Only inpatient rows ('z') query the case-summary table for a fallback treatment
            // type.
            if (drv["mzd"].ToStrTrim().ToLower() == "z")
            {
                DataTable dsBdy = _runSql.GetDataTableSql($"SELECT * FROM tb_blfzxx1 WHERE xx_zyh='{drv["IPT_OTP_NO"].ToStrTrim().Replace("'", "''")}'", "tb_blfzxx1");
                // When the settlement row has no trt_type, inpatient rows fall back to zllb from
                // the first TB_BLFZXX1 row, or to an empty value when there is no such row.
                MyYbPublic.SetComboValue(Ttrt_type, string.IsNullOrWhiteSpace(drv["trt_type"].ToStrTrim()) ? (dsBdy.Rows.Count > 0 ? dsBdy.Rows[0]["zllb"].ToStrTrim() : "") : drv["trt_type"].ToStrTrim());
            }
            else
            {
                MyYbPublic.SetComboValue(Ttrt_type, drv["trt_type"].ToStrTrim());
            }
            // The ventilator duration is shown as stored. The designer label asks for
            // days/hours/minutes, and nothing here checks that format.
            this.Tvent_used_dura.Text = drv["vent_used_dura"].ToStrTrim();
            MyYbPublic.SetComboValue(Tbld_cat, drv["bld_cat"].ToStrTrim());
            this.Tbld_amt.Value = drv["bld_amt"].ToDecimal();
            this.Tbld_unt.Text = drv["bld_unt"].ToStrTrim();
            // Index 0 is special care, 1 is level one, 2 is level two and 3 is level three. The
            // order must match the controls below.
            int[] days = GuoJiaMzZyClass.GetZyHlTs(drv["IPT_OTP_NO"].ToStrTrim());
            // GetZyHlTs must return at least four entries, or these index reads throw.
            this.Tspga_nurscare_days.Value = days[0];
            this.Tlv1_nurscare_days.Value = days[1];
            this.Tscd_nurscare_days.Value = days[2];
            this.Tlv3_nurscare_days.Value = days[3];
            MyYbPublic.SetComboValue(Thi_paymtd, drv["hi_paymtd"].ToStrTrim());
        }
        /// <summary>
        /// 自定义单元格
        /// </summary>
        private void myC1FlexGrid1_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // Red is for not submitted and for unknown values, green for submitted, black for
            // approved and blue-violet for rejected.
            MyC1GridClass.MyC1FlexGridRowColorS(myC1FlexGrid1, e, "UPLOCA", new List<C1ValueColor>
            {
                new C1ValueColor("0",Color.Red),
                new C1ValueColor("1",Color.Green),
                new C1ValueColor("2",Color.Black),
                new C1ValueColor("3",Color.BlueViolet),
                new C1ValueColor("defaultOther",Color.Red)
            });
        }
        /// <summary>
        /// 门诊住院改变
        /// </summary>
        private void Cmz_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switches the upload caption and the edit panel's visibility, then requeries with the
            // new mzd filter.
            if (Cmz.Text == "住院")
            {
                B上传.Text = "住院上传";
                panel2.Visible = true;
            }
            else
            {
                B上传.Text = "门诊上传";
                panel2.Visible = false;
            }
            // During Load this call is gated off by _ics. After Load, each mode change runs a new
            // query.
            B刷新_Click(sender, e);
        }

        /// <summary>
        /// 是否已上传改变
        /// </summary>
        private void Cup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of status filter runs a new query at once, with no separate refresh
            // click.
            B刷新_Click(sender, e);
        }
        /// <summary>
        /// 按钮，辅助功能
        /// </summary>
        private void B辅助功能_Click(object sender, EventArgs e)
        {
            SkqClass.MenuMouseLeft(sender, contextMenuStrip1);
        }
        /// <summary>
        /// 更改为未提交
        /// </summary>
        private void B更改为未提交_Click(object sender, EventArgs e)
        {
            // Status 0 is 未提交. The four handlers differ only in the code they pass to UpStasType.
            UpStasType("0");
        }
        /// <summary>
        /// 更改为已提交
        /// </summary>
        private void B清单更改为已提交_Click(object sender, EventArgs e)
        {
            // Status 1 is 已提交, the same value a successful 4101 upload sets.
            UpStasType("1");
        }
        /// <summary>
        /// 更改为审核通过
        /// </summary>
        private void B清单更改为审核通过_Click(object sender, EventArgs e)
        {
            // Status 2 is 审核通过. It is reached through the 清单审核 button, since no menu item is wired
            // to this handler.
            UpStasType("2");
        }
        /// <summary>
        /// 更改为审核不通过
        /// </summary>
        private void B清单更改为审核不通过_Click(object sender, EventArgs e)
        {
            // Status 3 is 审核不通过, the status the refresh colours blue-violet.
            UpStasType("3");
        }
        /// <summary>
        /// 更改状态
        /// </summary>
        private void UpStasType(string stasType)
        {
            // The user confirms before the current row is checked, so a cancel never reaches the
            // platform.
            if (!SkqMess.MessageOKCancel("真的要更改状态吗？"))
            {
                // Nothing is sent and nothing is changed when the user cancels here.
                return;
            }
            DataRowView drv = _bsGjJs.Current as DataRowView;
            if (drv == null)
            {
                SkqMess.Message("请选择记录后继续!");
                return;
            }
            //序列化出传入参数
            object Inputparam = new
            {
                psn_no = drv["psn_no"],
                setl_id = drv["setl_id"],
                uploca = stasType
            };
            // The local flag follows the platform result, but if the 4102 call fails the user can
            // still change the HIS flag. Because of that, the local status can differ from the
            // platform's.
            if (InterfaceMethod.AlmeNixUpload("4102", drv["insuplc_admdvs"].ToStrTrim(), new { data = new { stastinfo = Inputparam } }))
            {
                // On platform success the row and the gj_js record take the new code without a
                // second prompt.
                UplOadData(stasType, ref drv);
            }
            else
            {
                if (SkqMess.MessageOKCancel("要更改HIS标记吗?"))
                {
                    UplOadData(stasType, ref drv);
                }
            }
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        private void UplOadData(string stasType,ref DataRowView drv)
        {
            // The status string is converted to an int before it is written, so the SQL sees a
            // bare number 0 to 3.
            drv["uploca"] = stasType.ToInt();
            // drv["uploca"] now holds an int, so the SQL text gets a bare number, for example
            // "update gj_js set uploca=3 where id=…".
            _runSql.ExecuteNonQuery($"update gj_js set uploca={drv["uploca"]} where id={drv["JSID"]}");
            // The redraw lets OwnerDrawCell recolour the row from its new UPLOCA value.
            myC1FlexGrid1.Refresh();
            SkqMess.Message("数据更新成功！");
        }

        /// <summary>
        /// 清单查询打印
        /// </summary>
        private void B清单查询打印_Click(object sender, EventArgs e)
        {
            // Printing needs a current row, because its psn_no, mdtrt_id, setl_id and insurance
            // area key both the 4103 request and the local settlement lookup.
            DataRowView drv = _bsGjJs.Current as DataRowView;
            if (drv == null)
            {
                SkqMess.Message("请选择记录后继续!");
                return;
            }
            //序列化出传入参数
            var Inputparam = new
            {
                psn_no = drv["psn_no"].ToStrTrim(),
                mdtrt_id = drv["mdtrt_id"].ToStrTrim(),
                setl_id = drv["setl_id"].ToStrTrim(),
            };
            // The same insured-area code routes the 4103 request and is passed to PrtGjybJsd.
            string insuplcAdmdvs = drv["insuplc_admdvs"].ToStrTrim();
            // On failure the method returns silently, and msg is not shown here.
            var ob = InterfaceMethod._runBase.Invoke(new RunInModel("4103", insuplcAdmdvs, InterfaceMethod._sign_no, new { data = (object)Inputparam }), out var csvData, out var msg);
            if (!ob)
            {
                return;
            }
            // A missing model or a missing setlinfo block ends printing without a message.
            I4103Model data = AlmenixPublic.ObjectToModel<I4103Model>(ob, csvData);
            if (data == null || data.setlinfo == null)
            {
                return;
            }
            // An answer without psn_no or setl_id means the platform holds no list for this
            // settlement, so nothing is printed.
            if (string.IsNullOrWhiteSpace(data.setlinfo?.psn_no) || string.IsNullOrWhiteSpace(data.setlinfo?.setl_id))
            {
                SkqMess.Message($"人员编号：{drv["psn_no"]}　结算ID：{drv["setl_id"]}\r\n\r\n该人员还没有上传！");
                return;
            }
            // Each date field is reformatted before the Hashtable is built. Declaration and
            // settlement-period dates get 年月日, admission and discharge times also get the hour,
            // and birth and outpatient dates get yyyy-MM-dd.
            data.setlinfo.dcla_time = GetDateString(data.setlinfo.dcla_time, 1);
            data.setlinfo.brdy = GetDateString(data.setlinfo.brdy, 0);
            data.setlinfo.opsp_mdtrt_date = GetDateString(data.setlinfo.opsp_mdtrt_date, 0);
            data.setlinfo.adm_time = GetDateString(data.setlinfo.adm_time, 2);
            data.setlinfo.dscg_time = GetDateString(data.setlinfo.dscg_time, 2);
            data.setlinfo.setl_begndate = GetDateString(data.setlinfo.setl_begndate, 1);
            data.setlinfo.setl_enddate = GetDateString(data.setlinfo.setl_enddate, 1);
            // The area code is replaced by its name, so the sheet prints the name rather than the
            // code.
            data.setlinfo.insu_admdvs = MyYbPublic.GetSyDictMcByXzqh(data.setlinfo.insu_admdvs, true);

            // GetSetlinfo must run first because it creates the table. Each later step uses
            // Hashtable.Add, so a key repeated across steps throws ArgumentException.
            Hashtable hs = this.GetSetlinfo(data.setlinfo, drv.Row);
            this.GetOpspdiseinfo(data.opspdiseinfo, ref hs);
            this.GetDiseinfo(data.diseinfo, ref hs);
            this.GetOprninfo(data.oprninfo, ref hs);
            this.GetIcuinfo(data.icuinfo, ref hs);
            this.GetBldinfo(data.bldinfo, ref hs);
            this.GetIteminfo(data.iteminfo, ref hs);
            this.GetPayinfo(data.payinfo, ref hs);

            // Unlike upload, print uses the row's own mzd to pick inpatient or outpatient.
            MzZyEnums MzZy = drv["mzd"].ToStrTrim().ToLower() == "z" ? MzZyEnums.住院 : MzZyEnums.门诊;
            // b reports whether the local settlement lookup succeeded. dtMx is passed to the print
            // call either way.
            var b = YbFyJsOrDzClass.PrtGjybJsd(MzZy, false, Inputparam.psn_no, Inputparam.mdtrt_id, Inputparam.setl_id, insuplcAdmdvs, drv["ipt_otp_no"].ToStrTrim(), out DataTable dtMain, out DataTable dtMx);
            // Settlement main-row fields are merged under the "结算" prefix only when the local
            // settlement lookup succeeds. Otherwise the print runs with the platform data alone.
            if (b)
            {
                // Only the first row of dtMain is merged. Its keys get the "结算" prefix so that
                // they do not collide with the list keys.
                YbFyJsOrDzClass.DataRowToHashtable(dtMain.Rows[0], "结算", ref hs);
            }
            // The template gets the Hashtable as named fields and dtMx as detail rows.
            ZnGeneral.PrintQx("prt_gj_医疗保障基金结算清单", hs, dtMx, "", "FrmTool4");
        }

        /// <summary>
        /// Accepts three input shapes. A text containing '-' is parsed as a date string, 10 or 13
        /// digits are read as a Unix time, and any other shape, or blank input, returns "".
        /// </summary>
        private string GetDateString(string time, int fl)
        {
            if (string.IsNullOrWhiteSpace(time))
            {
                return "";
            }
            DateTime dt;
            if (time.Contains("-"))
            {
                // A text with '-' goes straight to ToDateTime with no length check.
                dt = time.ToDateTime();
            }
            else
            {
                if (time.Length.Equals(10))
                {
                    time += "0000000";
                }
                else if (time.Length.Equals(13))
                {
                    time += "0000";
                }
                else
                {
                    return "";
                }
                // Ten digits are treated as Unix seconds and thirteen as milliseconds, and both
                // are padded out to .NET ticks of 100 ns. For example, seconds 1700000000 gain
                // seven zeros and become 17000000000000000 ticks, which is 1700000000 s. Any other
                // length yields an empty string. A value that fails to parse leaves sT at 0, so
                // the result is the epoch itself.
                long.TryParse(time, out var sT);
                // The padded digits are ticks. For example, 13-digit 1700000000000 plus "0000"
                // gives 17000000000000000 ticks, which is the same instant as the 10-digit
                // 1700000000.
                TimeSpan toNow = new TimeSpan(sT);
                // The epoch is converted to local time first, so the added span gives a local
                // wall-clock time rather than UTC.
                dt = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, 0)).Add(toNow);//秒数
            }
            // fl selects the output format: 1 gives a date with 年月日, 2 adds the hour, and any
            // other value gives yyyy-MM-dd.
            if (fl == 1)
            {
                return dt.ToString("yyyy年MM月dd日");
            }
            else if (fl == 2)
            {
                return dt.ToString("yyyy年MM月dd日HH时");
            }
            return dt.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// Builds the print table from _dictI4103Setlinfo. Each entry maps a setlinfo property name
        /// to "label|mode|dictKey". Mode "A" looks the value up in a dictionary and also stores the
        /// raw code under label+"代码", "I" stores integer text, "N" stores decimal text, and
        /// anything else stores trimmed text. Local case-summary data then adds treatment type,
        /// departments and the discharge plan fields.
        /// </summary>
        private Hashtable GetSetlinfo(I4103DataSetlinfo setlinfo, DataRow drMain)
        {
            Type type = setlinfo.GetType();
            Hashtable hs = new Hashtable();
            foreach (var KV in I4103DataClass._dictI4103Setlinfo)
            {
                // str[0] is the print label and becomes the Hashtable key. With no '|' the value
                // is stored as plain text.
                var str = KV.Value.ToStrTrim().Split('|');
                // A property name missing from the model gives null, which is then handled by the
                // same conversions.
                var obj = type.GetProperty(KV.Key)?.GetValue(setlinfo, null);
                // When two properties map to the same label, the first one in dictionary order
                // wins and the later ones are skipped.
                if (!hs.ContainsKey(str[0]))
                {
                    string val;
                    if (str.Length>=2)
                    {
                        if (str[1] == "A")
                        {
                            // With only "label|A", the property name itself is the dictionary key.
                            // A third part overrides it. For example, "名称|A|abc" looks the value
                            // up in dictionary "abc".
                            var key = str.Length == 2 ? KV.Key : str[2];
                            val = MyYbPublic.GetYbDictMc(key, obj, out string code);
                            if (!hs.ContainsKey(str[0] + "代码")) {
                                hs.Add(str[0] + "代码", obj);
                            }
                        }else if (str[1] == "I")
                        {
                            // Through ToInt, a null or non-numeric value becomes the integer text
                            // that ToInt returns for it, not an empty string.
                            val = obj.ToInt().ToStrTrim();
                        }else if (str[1] == "N")
                        {
                            val = obj.ToDecimal().ToStrTrim();
                        }
                        else
                        {
                            val = obj.ToStrTrim();
                        }
                    }
                    else
                    {
                        val = obj.ToStrTrim();
                    }
                    hs.Add(str[0], val);
                }
            }
            // Both tables are keyed by the hospital number: TB_BLFZXX1 by XX_ZYH and TB_BLFZXX3 by
            // UPID.
            DataTable dtBdy = _runSql.GetDataTableSql($"SELECT * FROM TB_BLFZXX1 WHERE XX_ZYH='{drMain["ipt_otp_no"].ToStr().Replace("'", "''")}'", "TB_BLFZXX1");
            DataTable dtBd3 = _runSql.GetDataTableSql($"SELECT * FROM TB_BLFZXX3 WHERE UPID='{drMain["ipt_otp_no"].ToStr().Replace("'", "''")}'", "TB_BLFZXX3");
            // Without a TB_BLFZXX3 row, the sheet is returned without 治疗类别, department or transfer
            // fields.
            if (dtBd3.Rows.Count == 0)
            {
                SkqMess.Message("请编辑病案首页保存后继续！");
                return hs;
            }
            // From here on, the first TB_BLFZXX1 row is also read, so the number must have one.
            // Only TB_BLFZXX3 is checked above.
            DataRow drBd3 = dtBd3.Rows[0];
            //医疗类型
            if (dtBdy.Rows[0]["zllb"].ToStrTrim() == "中医")
            {
                // These indexer writes replace any value the mapping loop stored under the same
                // label. Unlike Add, they never throw on an existing key.
                hs["治疗类别"] = "2";
            }
            else if (dtBdy.Rows[0]["zllb"].ToStrTrim() == "民族医")
            {
                hs["治疗类别"] = "2.2";
            }
            else if (dtBdy.Rows[0]["zllb"].ToStrTrim() == "中西医")
            {
                hs["治疗类别"] = "3";
            }
            else
            {
                hs["治疗类别"] = "1";
            }
            //15	入院科别	admdp	字符型

            hs["入院科别"] = dtBdy.Rows[0]["xx_rykb"].ToStrTrim();
            // GetKsbm turns the admission department name into a code. The name and the code are
            // stored side by side.
            hs["入院科别代码"] = IybPublic.GetKsbm(dtBdy.Rows[0]["xx_rykb"].ToStrTrim());
            //16	出院科别	dscgdp	字符型
            hs["出院科别"] = dtBdy.Rows[0]["xx_cykb"].ToStrTrim();
            hs["出院科别代码"] = IybPublic.GetKsbm(dtBdy.Rows[0]["xx_cykb"].ToStrTrim());
            // The stored text starts with the option number before the first '.'. Option 2 carries
            // the purpose after a fixed prefix, which is stripped.
            var sfycy = drBd3["xx_sfycy"].ToStrTrim().Split('.');
            // Only the text before the first '.' is kept as the flag. For example, "2.有，目的：复查"
            // gives flag "2" and purpose "复查".
            hs["出院31天内再住院计划标志"] = sfycy[0];
            if (sfycy[0] == "2")
            {
                hs["出院31天内再住院目的"] = drBd3["xx_sfycy"].ToStrTrim().Replace("2.有，目的：", "");
            }
            // XX_LRFS uses the same "option.text" form. Only options 2 and 3 carry a receiving
            // institution name.
            var lrfs = drBd3["XX_LRFS"].ToStr().Split('.');
            // Both keys are always present so the print template finds them even when the option
            // is 1 or empty.
            hs.Add("拟接收医疗机构名称2", "");
            hs.Add("拟接收医疗机构名称3", "");
            //18	医嘱转院标志
            if (lrfs[0] == "2")
            {
                // Option 2 fills slot 2 and option 3 fills slot 3, each with its fixed prefix
                // removed.
                hs["拟接收医疗机构名称2"] = drBd3["XX_LRFS"].ToStr().Replace("2.医嘱转院，拟接收医疗机构名称：", "");
            }
            else if (lrfs[0] == "3")
            {
                hs["拟接收医疗机构名称3"] = drBd3["XX_LRFS"].ToStr().Replace("3.医嘱转社区卫生服务机构/乡镇卫生院，拟接收医疗机构名称：", "");
            }
            return hs;
        }
        /// <summary>
        /// Fills six slots of outpatient chronic-disease names and codes. A null list is treated as
        /// empty.
        /// </summary>
        private void GetOpspdiseinfo(List<I4103DataOpspdiseinfo> list, ref Hashtable hs)
        {
            if (list == null)
            {
                list = new List<I4103DataOpspdiseinfo>();
            }
            // The template has six slots numbered 0 to 5. Missing entries put nulls there and
            // entries past the sixth are dropped.
            for (int i = 0; i < 6; i++)
            {
                I4103DataOpspdiseinfo info = list.Count > i ? list[i] : null;
                hs.Add("门诊慢特病_病种名称_" + i, info?.diag_name);
                hs.Add("门诊慢特病_病种代码_" + i, info?.diag_code);
                hs.Add("门诊慢特病_手术及操作名称_" + i, info?.oprn_oprt_name);
                hs.Add("门诊慢特病_手术及操作代码_" + i, info?.oprn_oprt_code);
            }
        }
        /// <summary>
        /// The 入院病情 keys contain a space before the underscore, and the template has to use the
        /// same spelling. These slots get empty strings rather than nulls when there is no
        /// diagnosis.
        /// </summary>
        private void GetDiseinfo(List<I4103DataDiseinfo> list, ref Hashtable hs)
        {
            if (list == null)
            {
                list = new List<I4103DataDiseinfo>();
            }
            // diag_type "1" fills the 西医 slots; every other type, including null, fills the 中医
            // slots. Each side has nine slots and extra diagnoses are dropped.
            var diagList1 = list.FindAll(f => f.diag_type == "1");
            var diagList2 = list.FindAll(f => f.diag_type != "1");
            // Both loops run nine times whatever the list holds. The same nine-slot key set is
            // therefore always present, which the following Add calls rely on.
            for (int i = 0; i < 9; i++)
            {
                //19	"出院西医诊断_疾病诊断代码"
                hs.Add("出院西医诊断_名称_" + i, diagList1.Count > i ? diagList1[i].diag_name : "");
                //20	"出院西医诊断_疾病诊断编码"
                hs.Add("出院西医诊断_代码_" + i, diagList1.Count > i ? diagList1[i].diag_code : "");
                //21	"出院西医诊断_疾病诊断入院病情代码"
                hs.Add("出院西医诊断_入院病情 _" + i, diagList1.Count > i ? diagList1[i].adm_cond_type : "");
            }
            for (int i = 0; i < 9; i++)
            {
                //34	出院中医诊断_名称
                hs.Add("出院中医诊断_名称_" + i, diagList2.Count > i ? diagList2[i].diag_name : "");
                //35	出院中医诊断_代码
                hs.Add("出院中医诊断_代码_" + i, diagList2.Count > i ? diagList2[i].diag_code : "");
                //36	出院中医诊断_入院病情
                hs.Add("出院中医诊断_入院病情 _" + i, diagList2.Count > i ? diagList2[i].adm_cond_type : "");
            }
            
        }
        /// <summary>
        /// Fills five surgery slots in list order. For an empty slot the whole ?. chain yields
        /// null, so ToStrTrim is not reached.
        /// </summary>
        private void GetOprninfo(List<I4103DataOprninfo> list, ref Hashtable hs)
        {
            if (list == null)
            {
                list = new List<I4103DataOprninfo>();
            }
            // There are five surgery slots, and a slot without data receives nulls.
            for (int i = 0; i < 5; i++)
            {
                I4103DataOprninfo info = list.Count > i ? list[i] : null;
                //72	手术名称
                hs.Add("手术_名称_" + i, info?.oprn_oprt_name);
                //73	手术代码
                hs.Add("手术_代码_" + i, info?.oprn_oprt_code);
                //74	麻醉方式
                hs.Add("手术_麻醉方式_" + i, info?.anst_way);
                //76	术者医师姓名
                hs.Add("手术_术者医师姓名_" + i, info?.oper_dr_name);
                //77	术者医师代码
                hs.Add("手术_术者医师代码_" + i, info?.oper_dr_code);
                //78	麻醉医师姓名
                hs.Add("手术_麻醉医师姓名_" + i, info?.anst_dr_name);
                //79	麻醉医师代码
                hs.Add("手术_麻醉医师代码_" + i, info?.anst_dr_code);
                //80	操作开始时间
                hs.Add("手术_操作开始时间_" + i, info?.oprn_oprt_begntime.ToStrTrim());
                //81	操作结束时间
                hs.Add("手术_操作结束时间_" + i, info?.oprn_oprt_endtime.ToStrTrim());
                //82	麻醉开始时间
                hs.Add("手术_麻醉开始时间_" + i, info?.anst_begntime.ToStrTrim());
                //83	麻醉结束时间
                hs.Add("手术_麻醉结束时间_" + i, info?.anst_endtime.ToStrTrim());
            }
        }
        /// <summary>
        /// ICU values are stored as the platform returned them, with no date or duration
        /// formatting.
        /// </summary>
        private void GetIcuinfo(List<I4103DataIcuinfo> list, ref Hashtable hs)
        {
            if (list == null)
            {
                list = new List<I4103DataIcuinfo>();
            }
            // There are three ICU slots; missing ones are null.
            for (int i = 0; i < 3; i++)
            {
                I4103DataIcuinfo info = list.Count > i ? list[i] : null;
                hs.Add("重症监护_病房类型_" + i, info?.scs_cutd_ward_type);
                hs.Add("重症监护_进入时间_" + i, info?.scs_cutd_inpool_time);
                hs.Add("重症监护_退出时间_" + i, info?.scs_cutd_exit_time);
                hs.Add("重症监护_合计时长_" + i, info?.scs_cutd_sum_dura);
            }
        }
        private void GetBldinfo(List<I4103DataBldinfo> list, ref Hashtable hs)
        {
            // Three transfusion slots are filled, and an empty or null list leaves all three null.
            if (list == null||list.Count==0)
            {
                list = new List<I4103DataBldinfo>();
            }
            for (int i = 0; i < 3; i++)
            {
                // Slots beyond the list's count get null for category, amount and unit alike.
                I4103DataBldinfo info = list.Count > i ? list[i] : null;
                //106	输血_品种
                hs.Add("输血_品种_" + i, info?.bld_cat);
                //107	输血_量
                hs.Add("输血_量_" + i, info?.bld_amt);
                //108	输血_计量单位(ml)
                hs.Add("输血_计量单位_" + i, info?.bld_unt);
            }
        }
        /// <summary>
        /// Adds amount, class A, class B, self-pay and other fields for each charge type "01" to
        /// "14", plus five totals. Only the first list entry per type is used. Every entry needs a
        /// non-null med_chrgitm_type, or the Find lambda throws.
        /// </summary>
        private void GetIteminfo(List<I4103DataIteminfo> list, ref Hashtable hs)
        {
            if (list == null)
            {
                list = new List<I4103DataIteminfo>();
            }
            decimal sum1 = 0, sum2 = 0, sum3 = 0, sum4 = 0, sum5 = 0;
            // Charge types run from "01" to "14". For example, i=3 becomes "03". Every code must
            // exist in _dictFym, or the key lookup throws.
            for (int i = 1; i < 15; i++)
            {
                string type = i.ToStr().PadLeft(2, '0');
                I4103DataIteminfo info = list.Find(f => f.med_chrgitm_type.Equals(type));
                //109	"收费项目_金额_正电子发射型计算机体层(PET/CT)及单光子发射计算机断层（SPECT/CT）费"
                hs.Add("收费项目_金额_" + GuoJiaDict._dictFym[type], info?.item_sumamt);
                hs.Add("收费项目_甲类_" + GuoJiaDict._dictFym[type], info?.item_claa_amt);
                hs.Add("收费项目_乙类_" + GuoJiaDict._dictFym[type], info?.item_clab_amt);
                hs.Add("收费项目_自费_" + GuoJiaDict._dictFym[type], info?.item_ownpay_amt);
                hs.Add("收费项目_其他_" + GuoJiaDict._dictFym[type], info?.item_oth_amt);
                // A type absent from the list adds 0, so each total sums only the types the
                // platform returned.
                sum1 += info?.item_sumamt.ToDecimal() ?? 0;
                sum2 += info?.item_claa_amt.ToDecimal() ?? 0;
                sum3 += info?.item_clab_amt.ToDecimal() ?? 0;
                sum4 += info?.item_ownpay_amt.ToDecimal() ?? 0;
                sum5 += info?.item_oth_amt.ToDecimal() ?? 0;
            }
            // The totals are decimals, while the per-type fields hold the raw platform values, so
            // both can appear on the sheet with different formatting.
            hs.Add("收费项目_金额_合计", sum1);
            hs.Add("收费项目_甲类_合计", sum2);
            hs.Add("收费项目_乙类_合计", sum3);
            hs.Add("收费项目_自费_合计", sum4);
            hs.Add("收费项目_其他_合计", sum5);
        }
        /// <summary>
        /// Adds one 基金支付_ field for each fixed fund code, in dictionary order. A list entry with a
        /// null fund_pay_type throws inside Find.
        /// </summary>
        private void GetPayinfo(List<I4103DataPayinfo> list, ref Hashtable hs)
        {
            if (list == null)
            {
                list = new List<I4103DataPayinfo>();
            }
            // Only these fund codes get a print field. Other fund types in the answer are ignored,
            // and a listed code with no payment gives null.
            var isGJY = new Dictionary<string, string>
            {
                { "310100","城镇职工基本医疗保险统筹基金"},
                { "310200","城镇职工基本医疗保险个人账户基金"},
                { "320100","公务员医疗补助基金"},
                { "330100","大额医疗费用补助基金"},
                { "340100","离休人员医疗保障基金"},
                { "350100","一至六级残疾军人医疗补助基金"},
                { "370100","企业补充医疗保险基金"},
                { "390100","城乡居民基本医疗保险基金"},
                { "390200","城乡居民大病医疗保险基金"},
                { "610100","医疗救助基金"}
            };
            foreach (var KV in isGJY)
            {
                // For example, code "610100" adds "基金支付_医疗救助基金". The first matching entry's amount
                // is converted to decimal, and the value is null when none matches.
                hs.Add("基金支付_" + KV.Value, list.Find(f => f.fund_pay_type.Equals(KV.Key))?.fund_payamt.ToDecimal());
            }
        }

        /// <summary>
        /// Opens the ID edit dialog for the current row, passing JSID, the number, the name and the
        /// current IDs. Only the in-memory grid row takes the returned IDs here.
        /// </summary>
        private void B修改就诊ID和结算ID_Click(object sender, EventArgs e)
        {
            DataRowView drv = _bsGjJs.Current as DataRowView;
            if (drv == null)
            {
                SkqMess.Message("请选择记录后继续!");
                return;
            }
            Frm修改就诊ID结算ID f = new Frm修改就诊ID结算ID(drv["JSID"].ToInt(), drv["ipt_otp_no"].ToStrTrim(), drv["psn_name"].ToStrTrim(), drv["mdtrt_id"].ToStrTrim(), drv["setl_id"].ToStrTrim());
            // The grid row takes the new IDs only when the dialog returns OK.
            if (f.ShowDialog() == DialogResult.OK)
            {
                drv["mdtrt_id"] = f._mdtrtId;
                drv["setl_id"] = f._setlId;
                // Commits the edit so the bound grid shows the new IDs straight away.
                _bsGjJs.EndEdit();
                myC1FlexGrid1.Update();
                myC1FlexGrid1.Refresh();
            }
            // The dialog is disposed after it closes, whether it returned OK or not.
            f.Dispose();
        }

        /// <summary>
        /// A modal count-query dialog that does not depend on the selected row.
        /// </summary>
        private void B清单数量统计查询_Click(object sender, EventArgs e)
        {
            Frm国家医保结算清单数量统计查询 f = new Frm国家医保结算清单数量统计查询();
            f.ShowDialog();
            f.Dispose();
        }

        private void BdRG分组结果查询_Click(object sender, EventArgs e)
        {
            // Opens the DRG grouping-result form as a docked window through the shared loader.
            FrmIGjMainClass.LoadDockForm(new FrmDRG分组结果查询(), "FrmDRG分组结果查询");
        }


        private void BdIP分组结果查询_Click(object sender, EventArgs e)
        {
            // Opens the DIP grouping-result form the same way.
            FrmIGjMainClass.LoadDockForm(new FrmDIP分组结果查询(), "FrmDIP分组结果查询");
        }

        private void B清单质控结果查询_Click(object sender, EventArgs e)
        {
            // This menu item is hidden in the constructor for the local interface type.
            FrmIGjMainClass.LoadDockForm(new Frm国家医保结算清单质控结果查询(), "Frm国家医保医疗保障基金结算清单质控结果查询");
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the context menu, before the
        /// base docking form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. Cmz and Cup changes trigger refresh, grid selection
        /// fills the panel, owner-draw colours rows by UPLOCA, and Load runs the startup sequence.
        /// The date range set here is replaced in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm国家医保结算清单上传));
            this.panel2 = new Panel();
            this.label1 = new Label();
            this.label5 = new Label();
            this.Thi_paymtd = new LineComboBox();
            this.Tlv3_nurscare_days = new LineNumericUpDown();
            this.Tscd_nurscare_days = new LineNumericUpDown();
            this.Tspga_nurscare_days = new LineNumericUpDown();
            this.label11 = new Label();
            this.Tbld_unt = new LineTextBox();
            this.Tbld_cat = new LineComboBox();
            this.label10 = new Label();
            this.Tbld_amt = new LineNumericUpDown();
            this.label8 = new Label();
            this.Tvent_used_dura = new LineTextBox();
            this.Ttrt_type = new LineComboBox();
            this.Tipt_med_type = new LineComboBox();
            this.Tsp_psn_type = new LineComboBox();
            this.Tlv1_nurscare_days = new LineNumericUpDown();
            this.label16 = new Label();
            this.label15 = new Label();
            this.label12 = new Label();
            this.label9 = new Label();
            this.label7 = new Label();
            this.label4 = new Label();
            this.label14 = new Label();
            this.label13 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.panel1 = new Panel();
            this.button1 = new Button();
            this.B辅助功能 = new Button();
            this.Cmz = new ComboBox();
            this.B刷新 = new Button();
            this.Cup = new ComboBox();
            this.myDateTime101 = new MyDateTime10();
            this.B上传 = new Button();
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.B更改为未提交 = new ToolStripMenuItem();
            this.B清单更改为已上传 = new ToolStripMenuItem();
            this.B清单更改为审核不通过 = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.B清单查询打印 = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.B清单数量统计查询 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripSeparator();
            this.BdRG分组结果查询 = new ToolStripMenuItem();
            this.BdIP分组结果查询 = new ToolStripMenuItem();
            this.B清单质控结果查询 = new ToolStripMenuItem();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tlv3_nurscare_days)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tscd_nurscare_days)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tspga_nurscare_days)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tbld_amt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tlv1_nurscare_days)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.White;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.Thi_paymtd);
            this.panel2.Controls.Add(this.Tlv3_nurscare_days);
            this.panel2.Controls.Add(this.Tscd_nurscare_days);
            this.panel2.Controls.Add(this.Tspga_nurscare_days);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.Tbld_unt);
            this.panel2.Controls.Add(this.Tbld_cat);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.Tbld_amt);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.Tvent_used_dura);
            this.panel2.Controls.Add(this.Ttrt_type);
            this.panel2.Controls.Add(this.Tipt_med_type);
            this.panel2.Controls.Add(this.Tsp_psn_type);
            this.panel2.Controls.Add(this.Tlv1_nurscare_days);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Dock = DockStyle.Right;
            this.panel2.Location = new Point(668, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(452, 558);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = Color.FromArgb(223, 237, 255);
            this.label1.BorderStyle = BorderStyle.Fixed3D;
            this.label1.Dock = DockStyle.Top;
            this.label1.ImageAlign = ContentAlignment.MiddleRight;
            this.label1.Location = new Point(2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(450, 32);
            this.label1.TabIndex = 34;
            this.label1.Text = "label1";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = Color.FromArgb(141, 178, 227);
            this.label5.Dock = DockStyle.Left;
            this.label5.Location = new Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(2, 558);
            this.label5.TabIndex = 33;
            // 
            // Thi_paymtd
            // 
            this.Thi_paymtd.FlatStyle = FlatStyle.Flat;
            this.Thi_paymtd.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Thi_paymtd.FormattingEnabled = true;
            this.Thi_paymtd.Location = new Point(109, 43);
            this.Thi_paymtd.Name = "Thi_paymtd";
            this.Thi_paymtd.Size = new Size(318, 25);
            this.Thi_paymtd.TabIndex = 0;
            // 
            // Tlv3_nurscare_days
            // 
            this.Tlv3_nurscare_days.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tlv3_nurscare_days.Location = new Point(310, 273);
            this.Tlv3_nurscare_days.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.Tlv3_nurscare_days.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.Tlv3_nurscare_days.Name = "Tlv3_nurscare_days";
            this.Tlv3_nurscare_days.Size = new Size(117, 23);
            this.Tlv3_nurscare_days.TabIndex = 11;
            // 
            // Tscd_nurscare_days
            // 
            this.Tscd_nurscare_days.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tscd_nurscare_days.Location = new Point(109, 268);
            this.Tscd_nurscare_days.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.Tscd_nurscare_days.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.Tscd_nurscare_days.Name = "Tscd_nurscare_days";
            this.Tscd_nurscare_days.Size = new Size(112, 23);
            this.Tscd_nurscare_days.TabIndex = 10;
            // 
            // Tspga_nurscare_days
            // 
            this.Tspga_nurscare_days.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tspga_nurscare_days.Location = new Point(109, 237);
            this.Tspga_nurscare_days.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.Tspga_nurscare_days.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.Tspga_nurscare_days.Name = "Tspga_nurscare_days";
            this.Tspga_nurscare_days.Size = new Size(112, 23);
            this.Tspga_nurscare_days.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(248, 208);
            this.label11.Name = "label11";
            this.label11.Size = new Size(56, 17);
            this.label11.TabIndex = 22;
            this.label11.Text = "输血单位";
            // 
            // Tbld_unt
            // 
            this.Tbld_unt.BorderStyle = BorderStyle.FixedSingle;
            this.Tbld_unt.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tbld_unt.Location = new Point(310, 205);
            this.Tbld_unt.Name = "Tbld_unt";
            this.Tbld_unt.Size = new Size(117, 23);
            this.Tbld_unt.TabIndex = 7;
            // 
            // Tbld_cat
            // 
            this.Tbld_cat.FlatStyle = FlatStyle.Flat;
            this.Tbld_cat.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tbld_cat.FormattingEnabled = true;
            this.Tbld_cat.Location = new Point(109, 173);
            this.Tbld_cat.Name = "Tbld_cat";
            this.Tbld_cat.Size = new Size(318, 25);
            this.Tbld_cat.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(59, 208);
            this.label10.Name = "label10";
            this.label10.Size = new Size(44, 17);
            this.label10.TabIndex = 19;
            this.label10.Text = "输血量";
            // 
            // Tbld_amt
            // 
            this.Tbld_amt.DecimalPlaces = 2;
            this.Tbld_amt.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tbld_amt.Location = new Point(109, 206);
            this.Tbld_amt.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.Tbld_amt.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.Tbld_amt.Name = "Tbld_amt";
            this.Tbld_amt.Size = new Size(112, 23);
            this.Tbld_amt.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(281, 145);
            this.label8.Name = "label8";
            this.label8.Size = new Size(158, 17);
            this.label8.TabIndex = 15;
            this.label8.Text = "(格式：天数/小时数/分钟数)";
            // 
            // Tvent_used_dura
            // 
            this.Tvent_used_dura.BorderStyle = BorderStyle.FixedSingle;
            this.Tvent_used_dura.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tvent_used_dura.Location = new Point(109, 142);
            this.Tvent_used_dura.Name = "Tvent_used_dura";
            this.Tvent_used_dura.Size = new Size(152, 23);
            this.Tvent_used_dura.TabIndex = 4;
            // 
            // Ttrt_type
            // 
            this.Ttrt_type.FlatStyle = FlatStyle.Flat;
            this.Ttrt_type.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Ttrt_type.FormattingEnabled = true;
            this.Ttrt_type.Location = new Point(109, 109);
            this.Ttrt_type.Name = "Ttrt_type";
            this.Ttrt_type.Size = new Size(112, 25);
            this.Ttrt_type.TabIndex = 2;
            // 
            // Tipt_med_type
            // 
            this.Tipt_med_type.FlatStyle = FlatStyle.Flat;
            this.Tipt_med_type.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tipt_med_type.FormattingEnabled = true;
            this.Tipt_med_type.Location = new Point(310, 109);
            this.Tipt_med_type.Name = "Tipt_med_type";
            this.Tipt_med_type.Size = new Size(117, 25);
            this.Tipt_med_type.TabIndex = 3;
            // 
            // Tsp_psn_type
            // 
            this.Tsp_psn_type.FlatStyle = FlatStyle.Flat;
            this.Tsp_psn_type.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tsp_psn_type.FormattingEnabled = true;
            this.Tsp_psn_type.Location = new Point(109, 76);
            this.Tsp_psn_type.Name = "Tsp_psn_type";
            this.Tsp_psn_type.Size = new Size(318, 25);
            this.Tsp_psn_type.TabIndex = 1;
            // 
            // Tlv1_nurscare_days
            // 
            this.Tlv1_nurscare_days.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tlv1_nurscare_days.Location = new Point(310, 239);
            this.Tlv1_nurscare_days.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.Tlv1_nurscare_days.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.Tlv1_nurscare_days.Name = "Tlv1_nurscare_days";
            this.Tlv1_nurscare_days.Size = new Size(117, 23);
            this.Tlv1_nurscare_days.TabIndex = 9;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(23, 47);
            this.label16.Name = "label16";
            this.label16.Size = new Size(80, 17);
            this.label16.TabIndex = 32;
            this.label16.Text = "医保支付方式";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(23, 276);
            this.label15.Name = "label15";
            this.label15.Size = new Size(80, 17);
            this.label15.TabIndex = 28;
            this.label15.Text = "二级护理天数";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(23, 242);
            this.label12.Name = "label12";
            this.label12.Size = new Size(80, 17);
            this.label12.TabIndex = 24;
            this.label12.Text = "特级护理天数";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(47, 177);
            this.label9.Name = "label9";
            this.label9.Size = new Size(56, 17);
            this.label9.TabIndex = 17;
            this.label9.Text = "输血品种";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(11, 145);
            this.label7.Name = "label7";
            this.label7.Size = new Size(92, 17);
            this.label7.TabIndex = 14;
            this.label7.Text = "呼吸机使用时长";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(47, 113);
            this.label4.Name = "label4";
            this.label4.Size = new Size(56, 17);
            this.label4.TabIndex = 8;
            this.label4.Text = "治疗类别";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(224, 276);
            this.label14.Name = "label14";
            this.label14.Size = new Size(80, 17);
            this.label14.TabIndex = 30;
            this.label14.Text = "三级护理天数";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(224, 242);
            this.label13.Name = "label13";
            this.label13.Size = new Size(80, 17);
            this.label13.TabIndex = 26;
            this.label13.Text = "一级护理天数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(224, 113);
            this.label2.Name = "label2";
            this.label2.Size = new Size(80, 17);
            this.label2.TabIndex = 6;
            this.label2.Text = "住院医疗类型";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(23, 80);
            this.label3.Name = "label3";
            this.label3.Size = new Size(80, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "特殊人员类型";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(223, 237, 255);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.B辅助功能);
            this.panel1.Controls.Add(this.Cmz);
            this.panel1.Controls.Add(this.B刷新);
            this.panel1.Controls.Add(this.Cup);
            this.panel1.Controls.Add(this.myDateTime101);
            this.panel1.Controls.Add(this.B上传);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1120, 40);
            this.panel1.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.Image = Resources.jbok;
            this.button1.Location = new Point(678, 7);
            this.button1.Margin = new Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new Size(90, 27);
            this.button1.TabIndex = 11;
            this.button1.Text = "清单审核";
            this.button1.TextAlign = ContentAlignment.MiddleRight;
            this.button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.B清单更改为审核通过_Click);
            // 
            // B辅助功能
            // 
            this.B辅助功能.AutoSize = true;
            this.B辅助功能.Image = Resources.a06862;
            this.B辅助功能.Location = new Point(771, 7);
            this.B辅助功能.Margin = new Padding(2);
            this.B辅助功能.Name = "B辅助功能";
            this.B辅助功能.Size = new Size(100, 27);
            this.B辅助功能.TabIndex = 10;
            this.B辅助功能.Text = "辅助功能 ▼";
            this.B辅助功能.TextAlign = ContentAlignment.MiddleRight;
            this.B辅助功能.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B辅助功能.UseVisualStyleBackColor = true;
            this.B辅助功能.Click += new EventHandler(this.B辅助功能_Click);
            // 
            // Cmz
            // 
            this.Cmz.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cmz.FormattingEnabled = true;
            this.Cmz.Items.AddRange(new object[] {
            "住院",
            "门诊"});
            this.Cmz.Location = new Point(317, 8);
            this.Cmz.Name = "Cmz";
            this.Cmz.Size = new Size(85, 25);
            this.Cmz.TabIndex = 5;
            this.Cmz.SelectedIndexChanged += new EventHandler(this.Cmz_SelectedIndexChanged);
            // 
            // B刷新
            // 
            this.B刷新.AutoSize = true;
            this.B刷新.Image = ((Image)(resources.GetObject("B刷新.Image")));
            this.B刷新.Location = new Point(512, 7);
            this.B刷新.Margin = new Padding(2);
            this.B刷新.Name = "B刷新";
            this.B刷新.Size = new Size(70, 27);
            this.B刷新.TabIndex = 3;
            this.B刷新.Text = "刷新";
            this.B刷新.TextAlign = ContentAlignment.MiddleRight;
            this.B刷新.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B刷新.UseVisualStyleBackColor = true;
            this.B刷新.Click += new EventHandler(this.B刷新_Click);
            // 
            // Cup
            // 
            this.Cup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cup.FormattingEnabled = true;
            this.Cup.Items.AddRange(new object[] {
            "未提交",
            "已提交",
            "审核通过",
            "审核不通过",
            "全部"});
            this.Cup.Location = new Point(405, 8);
            this.Cup.Name = "Cup";
            this.Cup.Size = new Size(104, 25);
            this.Cup.TabIndex = 2;
            this.Cup.SelectedIndexChanged += new EventHandler(this.Cup_SelectedIndexChanged);
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = Color.Transparent;
            this.myDateTime101.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime101.Location = new Point(10, 7);
            this.myDateTime101.MyCatpionText = "医保结算日期";
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new Size(305, 27);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 1;
            this.myDateTime101.Value = "2024-10-18～2024-10-18";
            // 
            // B上传
            // 
            this.B上传.AutoSize = true;
            this.B上传.Image = ((Image)(resources.GetObject("B上传.Image")));
            this.B上传.Location = new Point(585, 7);
            this.B上传.Margin = new Padding(2);
            this.B上传.Name = "B上传";
            this.B上传.Size = new Size(90, 27);
            this.B上传.TabIndex = 0;
            this.B上传.Text = "住院上传";
            this.B上传.TextAlign = ContentAlignment.MiddleRight;
            this.B上传.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B上传.UseVisualStyleBackColor = true;
            this.B上传.Click += new EventHandler(this.B上传_Click);
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1._dictSubTotal = null;
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = Color.FromArgb(223, 237, 255);
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myC1FlexGrid1.ForeColor = Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = (C1.Util.Localization.Language)20;
            this.myC1FlexGrid1.Location = new Point(0, 40);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new Size(668, 558);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 0;
            this.myC1FlexGrid1.SelChange += new EventHandler(this.myC1FlexGrid1_SelChange);
            this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid1_OwnerDrawCell);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.B更改为未提交,
            this.B清单更改为已上传,
            this.B清单更改为审核不通过,
            this.toolStripSeparator1,
            this.B清单查询打印,
            this.toolStripSeparator2,
            this.B清单数量统计查询,
            this.toolStripMenuItem3,
            this.BdRG分组结果查询,
            this.BdIP分组结果查询,
            this.B清单质控结果查询});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(197, 198);
            // 
            // B更改为未提交
            // 
            this.B更改为未提交.Name = "B更改为未提交";
            this.B更改为未提交.Size = new Size(196, 22);
            this.B更改为未提交.Text = "清单更改为未提交";
            this.B更改为未提交.Click += new EventHandler(this.B更改为未提交_Click);
            // 
            // B清单更改为已上传
            // 
            this.B清单更改为已上传.Name = "B清单更改为已上传";
            this.B清单更改为已上传.Size = new Size(196, 22);
            this.B清单更改为已上传.Text = "清单更改为已上传";
            this.B清单更改为已上传.Click += new EventHandler(this.B清单更改为已提交_Click);
            // 
            // B清单更改为审核不通过
            // 
            this.B清单更改为审核不通过.Name = "B清单更改为审核不通过";
            this.B清单更改为审核不通过.Size = new Size(196, 22);
            this.B清单更改为审核不通过.Text = "清单更改为审核不通过";
            this.B清单更改为审核不通过.Click += new EventHandler(this.B清单更改为审核不通过_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(193, 6);
            // 
            // B清单查询打印
            // 
            this.B清单查询打印.Name = "B清单查询打印";
            this.B清单查询打印.Size = new Size(196, 22);
            this.B清单查询打印.Text = "清单查询打印";
            this.B清单查询打印.Click += new EventHandler(this.B清单查询打印_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(193, 6);
            // 
            // B清单数量统计查询
            // 
            this.B清单数量统计查询.Name = "B清单数量统计查询";
            this.B清单数量统计查询.Size = new Size(196, 22);
            this.B清单数量统计查询.Text = "清单数量统计查询";
            this.B清单数量统计查询.Click += new EventHandler(this.B清单数量统计查询_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(193, 6);
            // 
            // BdRG分组结果查询
            // 
            this.BdRG分组结果查询.Name = "BdRG分组结果查询";
            this.BdRG分组结果查询.Size = new Size(196, 22);
            this.BdRG分组结果查询.Text = "DRG分组结果查询";
            this.BdRG分组结果查询.Click += new EventHandler(this.BdRG分组结果查询_Click);
            // 
            // BdIP分组结果查询
            // 
            this.BdIP分组结果查询.Name = "BdIP分组结果查询";
            this.BdIP分组结果查询.Size = new Size(196, 22);
            this.BdIP分组结果查询.Text = "DIP分组结果查询";
            this.BdIP分组结果查询.Click += new EventHandler(this.BdIP分组结果查询_Click);
            // 
            // B清单质控结果查询
            // 
            this.B清单质控结果查询.Name = "B清单质控结果查询";
            this.B清单质控结果查询.Size = new Size(196, 22);
            this.B清单质控结果查询.Text = "清单质控结果查询";
            this.B清单质控结果查询.Click += new EventHandler(this.B清单质控结果查询_Click);
            // 
            // Frm国家医保结算清单上传
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(223, 237, 255);
            this.ClientSize = new Size(1120, 598);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new Padding(2);
            this.Name = "Frm国家医保结算清单上传";
            this.Text = "医保结算清单上传";
            this.Load += new EventHandler(this.Frm国家医保医疗保障基金结算清单上传_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tlv3_nurscare_days)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tscd_nurscare_days)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tspga_nurscare_days)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tbld_amt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tlv1_nurscare_days)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A delegate for a method that takes a list model and a main row and returns a success
        /// flag.
        /// </summary>
        public delegate bool UploadMethod(JsqdModel model, DataRow drGzBmainl);
    }
}
