/*
 * Takes a prescription header row and its item table, and lets the operator upload the outpatient
 * record, then enter the reimbursed amount. On load, GetYbMzZyMx turns the raw items into _dtCfq.
 * The fields are then filled from the header row, and the items are bound to the grid, which gets
 * a totals row. The upload handler checks the required fields and builds a visit row, a
 * prescription row and one detail row per item. All of them share one generated id. The return
 * handler sets _isJs and _decYbjz, which the caller reads after the form closes.
 */
using Ipublic.Imz;
using SkqExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZnHisInterface.SfClass;


namespace ZnybInhShanXiSheng.MyFrm
{
    public partial class Frm门诊前台结算 : Form
    {
        /// <summary>
        /// True only when the form closes through the return button with a reimbursed amount above
        /// zero.
        /// </summary>
        public bool _isJs { get; set; }
        /// <summary>
        /// The amount typed into Tbxje, or 0 when the operator leaves without entering one.
        /// </summary>
        public decimal _decYbjz { get; set; }
        readonly ZnDatabaseConnection.RunSqlCommon _runsqlcommon = new ZnDatabaseConnection.RunSqlCommon();
        readonly DataRow _drCfmxbx;
        readonly DataTable _dtCfqSave;
        /// <summary>
        /// Filled by reference during Load and then used by both the grid and the upload, so the
        /// upload depends on Load having succeeded.
        /// </summary>
        DataTable _dtCfq;
        BindingSource _bsCfq;
        public Frm门诊前台结算(DataRow drMain,DataTable dtCfq)
        {
            _drCfmxbx = drMain;
            _dtCfqSave = dtCfq;
            InitializeComponent();
        }

        #region 窗体加载
        private void FrmDwrysetEditLoad(object sender, EventArgs e)
        {
            // When the conversion fails, the form closes before any field is filled, and _isJs
            // keeps its default of false.
            if (!znproc.ClassZy.YbZyClass.GetYbMzZyMx(false, true, _dtCfqSave, ref _dtCfq))
            {
                this.Close();
                return;
            }
            // Picks the first entry of each list. For the yes/no lists that entry is "2.否", so the
            // default answer is no.
            T医保类型.Text = T医保类型.GetItemText(T医保类型.Items[0]);
            T肝功能不全.Text = T肝功能不全.GetItemText(T肝功能不全.Items[0]);
            T肾功能不全.Text = T肾功能不全.GetItemText(T肾功能不全.Items[0]);
            T是否哺乳.Text = T是否哺乳.GetItemText(T是否哺乳.Items[0]);
            T是否外伤.Text = T是否外伤.GetItemText(T是否外伤.Items[0]);
            
            // Builds the record id from the trimmed prescription number plus the four
            // fraction-of-second digits of the current time. For example, "ZC15" opened at .0457 s
            // gives "ZC150457".
            T门诊就诊号.Text = SkqConvert.ToStrTrim(_drCfmxbx["cf_cfh"]) + DateTime.Now.ToString("ffff");
            T姓名.Text = SkqConvert.ToStr(_drCfmxbx["cf_xm"]);
            T医生.Text = SkqConvert.ToStr(_drCfmxbx["cf_ys"]);
            T科室.Text = SkqConvert.ToStr(_drCfmxbx["cf_ks"]);
            T出生日期.Value = SkqConvert.ToDateTime(_drCfmxbx["CF_CSRQ"]);
            T疾病名称.TextBoxText = SkqConvert.ToStr(_drCfmxbx["CF_CBZD"]);
            T就诊日期.Value = SkqConvert.ToDateTime(_drCfmxbx["CF_CFRQ"]);
            T身份证号.Text = SkqConvert.ToStrTrim(_drCfmxbx["CF_SFZ"]);
            T联系电话.Text = SkqConvert.ToStrTrim(_drCfmxbx["CF_DH"]);
            T身高.Value = SkqConvert.ToDecimal(_drCfmxbx["CF_SG"]);
            T体重.Value = SkqConvert.ToDecimal(_drCfmxbx["CF_TZ"]);


            // The four appended digits make the text at least four characters long, so
            // Substring(0, 2) cannot run past the end. Setting the Text of this drop-down list
            // selects the item, which raises T处方类型_SelectedIndexChanged and sets the dose count.
            if (T门诊就诊号.Text.Substring(0, 2) == "ZC")
            {
                T处方类型.Text = "2.中药处方";
            }
            else
            {
                T处方类型.Text = "1.西药处方";
            }

            FrmMzClass.RefreshGrid(myC1FlexGrid1, _dtCfq, out _bsCfq, false);
        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Recomputes the totals row over xy_je and xy_se every time the bound data refreshes.
            ZnCommon.ZnClass.MyC1GridClass.AddRowHj(myC1FlexGrid1, new[] { "xy_je", "xy_se" }, true);
        }
        #endregion

        #region 疾病代码
        private void B疾病代码_Click(object sender, EventArgs e)
        {
            // Index 0 of the result goes into the read-only code box and index 1 into the name
            // box. This picker is the only place in the shown code that fills the code box.
            var icd = IcdClass.GetIcd10("");
            T疾病名称.TextBoxText = icd[1];
            T疾病代码.Text = icd[0];

        }
        #endregion



        private void B门诊结算_Click(object sender, EventArgs e)
        {
            if (!SkqMess.MessageOKCancel("真的要上传门诊信息吗？"))
                return;
            // The confirmation comes first, so an empty item list is reported only after the
            // operator agrees to upload.
            if (_dtCfq.Rows.Count == 0)
            {
                SkqMess.Message("当前没有明细单！");
                return;
            }


            // The fields are checked in insertion order. The first blank one gets the message and
            // the focus, and the upload stops there.
            var dic = new Dictionary<Control, string>();
            dic.Add(T姓名, "患者姓名");
            dic.Add(T科室, "就诊科室");
            dic.Add(T医生, "就诊医生");
            dic.Add(T疾病代码, "门诊诊断");


            foreach (KeyValuePair<Control, string> k in dic)
            {
                if (string.IsNullOrEmpty(k.Key.Text.Trim()))
                {
                    SkqMess.Message(k.Value + " 不能为空!");
                    k.Key.Focus();
                    return;
                }
            }

            var strMzid = T门诊就诊号.Text.Trim();
            
            var dtCfrq = SkqConvert.ToDateTime(_drCfmxbx["CF_CFRQ"]);

            // The condition "1=2" matches no rows, so this yields an empty table with the view's
            // columns, used only to create a correctly shaped row.
            DataRow drMzmain = ZnCommon.ZnClass.MySql.GetDataTable("*", "VW_MZ_TABLE", "1=2").NewRow();
            drMzmain["MZ_ID"] = strMzid;
            drMzmain["MZ_NUMBER"] = strMzid;
            // Keeps the code before the dot. For example, "4.职工医保" stores "4".
            drMzmain["MZ_YBLX"] = T医保类型.Text.Split(new char[] { '.' })[0];
            drMzmain["MZ_XM"] = T姓名.Text.Trim();
            drMzmain["MZ_CSRQ"] = SkqConvert.ToDateString(T出生日期.Value);
            drMzmain["MZ_SFZH"] = T身份证号.Text.Trim();
            drMzmain["MZ_LXDH"] = T联系电话.Text.Trim();
            drMzmain["MZ_JZRQ"] = SkqConvert.ToDateString(T就诊日期.Value);
            drMzmain["MZ_BZ"] = "";
            drMzmain["CREATETIME"] = SkqConvert.ToDateTimeString(System.DateTime.Now);


            DataRow drMzCfmain = ZnCommon.ZnClass.MySql.GetDataTable("*", "VW_MZCF_TABLE", "1=2").NewRow();
            drMzCfmain["MZCF_ID"] = strMzid;
            drMzCfmain["MZ_NUMBER"] = strMzid;
            drMzCfmain["MZCF_NUMBER"] = strMzid;
            drMzCfmain["MZCF_CFLX"] = T处方类型.Text.Split(new char[] { '.' })[0];
            drMzCfmain["MZCF_ZYJS"] = T中药剂数.Text;
            drMzCfmain["KS_ID"] = T科室.Text.Trim();
            drMzCfmain["YS_ID"] = T医生.Text.Trim();
            drMzCfmain["MZCF_ZYZD_ID"] = T疾病代码.Text.Trim();
            drMzCfmain["MZCF_ZYZD_MC"] = T疾病名称.TextBoxText;
            drMzCfmain["MZCF_QTZD_ID"] = "";
            drMzCfmain["MZCF_QTZD_MC"] = "";
            drMzCfmain["MZCF_SG"] = T身高.Text.Trim();
            drMzCfmain["MZCF_TZ"] = T体重.Text.Trim();
            drMzCfmain["MZCF_HYTS"] = T怀孕天数.Text.Trim();
            drMzCfmain["MZCF_SFGGNBQ"] = T肝功能不全.Text.Split(new char[] { '.' })[0];
            drMzCfmain["MZCF_SFSGNBQ"] = T肾功能不全.Text.Split(new char[] { '.' })[0];
            drMzCfmain["MZCF_SFBR"] = T是否哺乳.Text.Split(new char[] { '.' })[0];
            drMzCfmain["MZCF_SFWS"] = T是否外伤.Text.Split(new char[] { '.' })[0];
            drMzCfmain["MZCF_CFRQ"] = SkqConvert.ToDateString(dtCfrq);
            drMzCfmain["MZCF_BZ"] = T备注.Text.Trim();
            drMzCfmain["CREATETIME"] = SkqConvert.ToDateTimeString(System.DateTime.Now);
            
           
            DataTable dtMzMxmain = ZnCommon.ZnClass.MySql.GetDataTable("*", "VW_MZMX_TABLE", "1=2");
            foreach (DataRow drCfq in _dtCfq.Rows)
            {
                DataRow drMzMxMain = dtMzMxmain.NewRow();
                // Each detail id combines the record id with the source row's ID. For example,
                // "ZC150457" and 12 give "ZC150457_12".
                drMzMxMain["MZMX_ID"] = strMzid + "_" + SkqConvert.ToStrTrim(drCfq["ID"]);
                drMzMxMain["MZ_NUMBER"] = strMzid;
                drMzMxMain["MZCF_NUMBER"] = strMzid;
                drMzMxMain["MZMX_NUMBER"] = SkqConvert.ToStr(SkqConvert.ToInt(drCfq["XY_FZ"]));
                // Items whose DIRTYPE contains "药" are stored as type 1, and every other item as
                // type 2.
                drMzMxMain["MZMX_XMLX"] = SkqConvert.ToStrTrim(drCfq["DIRTYPE"]).Contains("药") ? "1" : "2";
                drMzMxMain["MZMX_XMBH"] = SkqConvert.ToStrTrim(drCfq["XMBM"]);
                drMzMxMain["MZMX_XSSL"] = SkqConvert.ToDecimal(drCfq["XY_ZJL"]);
                var strYf = SkqConvert.ToStrTrim(drCfq["XY_YH"]);
                // An empty usage is stored as "-" rather than an empty string. Units get the same
                // treatment below.
                drMzMxMain["MZMX_YF"] = string.IsNullOrEmpty(strYf) ? "-" : strYf;
                drMzMxMain["MZMX_DJ"] = SkqConvert.ToDecimal(drCfq["XY_SJ"]);
                drMzMxMain["MZMX_PC"] = SkqConvert.ToInt(drCfq["ZY_CS"]);
                drMzMxMain["MZMX_YL"] = SkqConvert.ToDecimal(drCfq["XY_DJL"]);
                drMzMxMain["MZMX_JE"] = SkqConvert.ToDecimal(drCfq["XY_SE"]);
                var strYldw = SkqConvert.ToStrTrim(drCfq["XY_DW"]);
                drMzMxMain["MZMX_YLDW"] = string.IsNullOrEmpty(strYldw) ? "-" : strYldw;
                drMzMxMain["MZMX_BZ"] = "";
                drMzCfmain["CREATETIME"] = SkqConvert.ToDateTimeString(System.DateTime.Now);
                dtMzMxmain.Rows.Add(drMzMxMain);
            }
            // The visit row is inserted first, then the prescription row, then all the detail
            // rows. All three carry strMzid as their number.
            _runsqlcommon.RunDataAdd(drMzmain);
            _runsqlcommon.RunDataAdd(drMzCfmain);
            // Names the table after the view before it is handed to RunDataAddAll.
            dtMzMxmain.TableName = "VW_MZMX_TABLE";
            _runsqlcommon.RunDataAddAll(dtMzMxmain);     
            // Turns off the upload button, so a record can be uploaded only once per opening of
            // the form.
            B门诊结算.Enabled = false;
            Tbxje.Focus();
            SkqMess.Message("门诊数据上传成功！!\r\n\r\n结算后，请录入报销金额，再返回！");
           
        }

        private void B返回_Click(object sender, EventArgs e)
        {

            // Tbxje.Value is compared as a decimal. Any positive amount marks the visit as
            // settled; zero or less asks for confirmation before closing unsettled.
            if (Tbxje.Value > 0)
            {
                _isJs = true;
                _decYbjz = Tbxje.Value;
                this.Close();
            }
            else
            {
                if (SkqMess.MessageOKCancel("您没有录入报销金额，仍要退出吗？"))
                {
                    _decYbjz = 0.00M;
                    _isJs = false;
                    this.Close();
                }
                else
                {
                    Tbxje.Focus();
                }
            }

        }

        private void T处方类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A Western-medicine prescription has no herbal dose count, so the field is locked at
            // 0. A herbal prescription takes CF_TS, and a value of 0 or below becomes 1.
            if (T处方类型.Text == "1.西药处方")
            {
                T中药剂数.Enabled = false;
                T中药剂数.Value = 0;
            }
            else
            {
                T中药剂数.Enabled = true;
                var itime = SkqConvert.ToInt(_drCfmxbx["CF_TS"]);

                T中药剂数.Value = itime <= 0 ? 1 : itime;
            }
        }

    }
}
