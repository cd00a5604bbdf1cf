/*
 * Loads one inpatient's charge rows into a grid, lets the user mark rows as approved or not
 * approved by the hospital, and uploads them in batches through InterfaceMethod.I2301. The
 * constructor keeps the patient row, and Load runs the refresh. The refresh reads zy_cfq, builds
 * _dtZyCfq, rounds the amounts by the local or remote mode, writes the total back to ZY_FZXXB and
 * to the patient row, then adds insurance columns and binds the grid. The approval menu items edit
 * YYSP on the current row. The upload reads _dtZyCfq, so a refresh must have filled it first.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using SkqExtensions;
using ZnDatabaseConnection.ZnPub;
using ZnHisInterface;
using ZnDatabaseConnection;
using C1.Win.C1FlexGrid;
using ZnCommon;
using ZnCommon.ZnClass;
using System.Collections.Generic;
using SkqExtensions.SkqControl.ZnLoading;
using SkqExtensions.SkqControl.ZnProgressBar;
using static ZnDatabaseConnection.Model.SkqEnum;
using Almenix.MyClass;
using ZnHisInterface.Models;
using ZnHisInterface.YbSeting;
using ZnHisInterface.Enum;
using Almenix.Model;
using Ipublic.Iclass;
using znproc.ClassZy;

namespace Almenix.MyForm
{
    public partial class Frm业务2_住院费用上传 : Form
    {
        /// <summary>
        /// Used only for the UPDATE that writes the charge total back to ZY_FZXXB.
        /// </summary>
        private readonly RunSqlCommon _runsql = new RunSqlCommon();
        /// <summary>
        /// The caller's patient row. Each refresh overwrites its ZY_YYJE and GZZFY columns, so the
        /// caller sees the new total without reloading.
        /// </summary>
        private readonly DataRow _drGrid;
        /// <summary>
        /// Null until the first refresh fills it. The upload, the approval marks and the red-row
        /// drawing all read this one table.
        /// </summary>
        private DataTable _dtZyCfq;
        private BindingSource _bsZyCfq = new BindingSource();

        /// <summary>
        /// The window is sized to the screen working area minus 60 pixels each way; a 1920x1040
        /// working area gives 1860x980.
        /// </summary>
        public Frm业务2_住院费用上传(DataRow drGrid)
        {
            _drGrid = drGrid;
            InitializeComponent();
            this.Text = (this.Text + "（" + IpublicClass.ShowZyjbxx(_drGrid) + "）");
            //窗口大小
            Rectangle wr=Screen.GetWorkingArea(this);
            this.Width = wr.Width-60;
            this.Height = wr.Height-60;
        }

        /// <summary>
        /// rad本地 starts checked, so the first load always runs in local mode.
        /// </summary>
        private void FrmZyYzzb_Load(object sender, EventArgs e)
        {
            B刷新_Click(sender, e);
        }

        #region 方法
        protected void B刷新_Click(object sender, EventArgs e)
        {
            DataRefresh(rad异地.Checked);
        }

        /// <summary>
        /// isYd is passed only to CheckUploadFy. The rounding loop below reads rad异地.Checked
        /// directly.
        /// </summary>
        protected void DataRefresh(bool isYd)
        {
            ZnLoadingClass.Start(null, "数据刷新中，请稍候...");
            MyC1GridClass.C1GridQueryCs(_bsZyCfq, myC1FlexGrid1);
            var dtCfq = MySql.GetDataTable("*", "zy_cfq", IpublicClass.GetScWhere(_drGrid["ID"].ToStr()), "ID");
            // The INI key is the interface type plus "_uploadZzfy". Only the value "1", after
            // trimming, pulls in the extra rows from GetZyzycfq.
            if (DataPublic._znrw.IniReadN("ZnIgdjm.ini", YbSetClass._ybSetModel.InterfaceType + "_uploadZzfy", "").Trim() == "1")
            {
                YbZyClass.GetZyzycfq(ref dtCfq);
            }
            YbZyClass.GetYbMzZyMx(true, true, dtCfq, ref _dtZyCfq);
            foreach (DataRow dr in _dtZyCfq.Rows)
            {
                // In remote mode the unit price goes through ToDecimal2 first, and the amount is
                // recomputed from it. For example, if ToDecimal2 turns 3.456 into 3.46 and xy_xdwl
                // is 3, XY_SE becomes 10.38.
                if (rad异地.Checked)
                {
                    dr["xy_sj"] = dr["xy_sj"].ToDecimal2();
                    dr["XY_SE"] = (dr["xy_sj"].ToDecimal() * dr["xy_xdwl"].ToDecimal()).ToDecimal2();
                }
                else
                {
                    // In local mode only the amount is passed through ToDecimal2; the unit price
                    // keeps its own precision.
                    dr["XY_SE"] = dr["XY_SE"].ToDecimal2();
                }
            }
            //金额写入住院基本信息
            var yyje = _dtZyCfq.Compute("sum(XY_SE)", "");
            // Sum over an empty table yields DBNull, so 0 is written instead of an empty value in
            // the SQL.
            if (yyje == null || yyje == DBNull.Value) yyje = 0m;
            // The same total goes into both ZY_YYJE and GZZFY. Single quotes in the admission
            // number are doubled before it is placed inside the SQL string literal.
            _runsql.ExecuteNonQuery(string.Format("UPDATE ZY_FZXXB SET ZY_YYJE={0},GZZFY={0} WHERE ZY_ZYH='{1}'", yyje, _drGrid["XX_ZYH"].ToStr().Replace("'", "''")));
            _drGrid["ZY_YYJE"] = yyje;
            _drGrid["GZZFY"] = yyje;
            IpublicClass.CheckUploadFy(_drGrid, _dtZyCfq, YbSetClass._ybSetModel.InterfaceType,isYd);
            GuoJiaMzZyClass.YyxmSp(ref _dtZyCfq);
            GuoJiaMzZyClass.SetYbFymxCol(ref _dtZyCfq);
            GuoJiaMzZyClass.SetYbFymxValue(MzZyEnums.Zy, _drGrid["XX_ZYH"].ToStrTrim(), _drGrid["mdtrt_id"].ToStrTrim(), ref _dtZyCfq);
            GuoJiaGridSet.GridZyUpload(myC1FlexGrid1, _dtZyCfq, ref _bsZyCfq);
            // Rows with a null or empty ypmc have no insurance code. They are only counted and
            // reported, and the refresh continues.
            var dr医保编码为空 = _dtZyCfq.Select("ypmc is null or ypmc=''");
            if (dr医保编码为空.Length != 0)
            {
                SkqMess.Message("医保编码为空的表示未对码！\r\n" + "未对码记录数：" + dr医保编码为空.Length);
            }

            TjSpxm();
            ZnLoadingClass.Stop();
        }

        /// <summary>
        /// Counts the rows whose YYSP is '不通过'. A count of zero hides both the label and its
        /// separator.
        /// </summary>
        private void TjSpxm()
        {
            var gs = _dtZyCfq.Compute("count(YYSP)", "YYSP = '不通过'").ToInt();
            if (gs == 0)
            {
                toolStripLabel1.Text = "";
                toolStripLabel1.Visible = false;
                toolStripSeparator3.Visible = false;
            }
            else
            {
                toolStripLabel1.Text = "医院审批自费项目数：" + gs;
                toolStripLabel1.Visible = true;
                toolStripSeparator3.Visible = true;
            }
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Each rebind appends a totals row for the four amount columns.
        /// </summary>
        private void myC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            MyC1GridClass.AddRowHj(myC1FlexGrid1, new[] { "xy_se", "FULAMT_OWNPAY_AMT", "PRESELFPAY_AMT", "INSCP_SCP_AMT" }, true);
        }

        protected void B费用上传_Click(object sender, EventArgs e)
        {
            // Stops when no refresh has loaded the table or it has no rows.
            if (_dtZyCfq == null || _dtZyCfq.Rows.Count == 0)
            {
                SkqMess.Message("当前没有明细单据上报！");
                return;
            }
            if (!SkqMess.MessageOKCancel("现在要上传费用明细吗？"))
            {
                return;
            }
            // The department and doctor codes are looked up once from the admission department and
            // doctor, then reused for every row.
            var ksbm = IybPublic.GetKsbm(_drGrid["xx_rykb"].ToStrTrim());
            var mzys = _drGrid["XX_MZYS"].ToStrTrim();
            var ysbm = IybPublic.GetYsbm(_drGrid["xx_rykb"].ToStrTrim(), mzys);
            List<object> onelst = new List<object>();
            MyProgressBar mp=new MyProgressBar();
            MyC1GridClass.C1GridQueryCs(_bsZyCfq, myC1FlexGrid1);
            // Kept as a decimal so that i / dtCount gives a fraction. With 250 rows, i = 125 gives
            // 125/250*99 = 49.5, which casts to 49.
            var dtCount = (decimal)_dtZyCfq.Rows.Count;
            for (var i = 0; i < dtCount; i++)
            {
                var dr = _dtZyCfq.Rows[i];
                var cfq_id = dr["ID"].ToStrTrim();
                // febstChrgitm_no falls back to "-" when the row ID is empty, and med_type keeps
                // only the text before the first '.'. hi_appting_flag is "2" when ypmc is empty or
                // YYSP is '不通过', and "1" otherwise.
                onelst.Add(new
                {
                    feedetl_sn = dr["feedetl_sn"],
                    mdtrt_id = _drGrid["mdtrt_id"],
                    febstChrgitm_no = string.IsNullOrEmpty(cfq_id) ? "-" : cfq_id,//处方ID
                    psn_no = _drGrid["psn_no"],
                    med_type = _drGrid["med_type"].ToStr().Split('.')[0],
                    chrg_bchno = dr["zy_zxsj"],
                    med_list_codg = dr["ypmc"],
                    medChrgitmType = dr["XMBM"],
                    det_item_fee_sumamt = dr["xy_se"],
                    cnt = dr["XY_ZJL"],
                    pric = dr["xy_sj"],
                    bilg_dept_codg = ksbm,
                    bilg_dept_name = _drGrid["xx_rykb"].ToStrTrim(),
                    bilg_dr_codg = ysbm.ybdm,
                    bilg_dr_name = mzys,
                    acord_dept_codg = ksbm,
                    acord_dept_name = _drGrid["xx_rykb"].ToStrTrim(),
                    orders_dr_code = ysbm.ybdm,
                    orders_dr_name = mzys,
                    hi_appting_flag = string.IsNullOrEmpty(dr["ypmc"].ToStrTrim()) || dr["YYSP"].ToStrTrim() == "不通过" ? "2" : "1",
                    sprm_inscp_scp_amt = "",
                    public_hp_pay_amt = "0",
                    froz_auth_no = "",
                    ORGN_AMT = "0",
                    OVERLMT_AMT = "0",
                    SPEC_MATL_AMT = ""
                });
                // Sends a batch every 100 rows and once more at the last row. With 250 rows, the
                // calls come after rows 100, 200 and 250.
                if ((i + 1) % 100 == 0 || (i + 1) >= dtCount)
                {
                    var lstResult = InterfaceMethod.I2301(onelst, _drGrid["insuplc_admdvs"].ToStrTrim());
                    // The list is cleared after every call so that each batch holds only its own
                    // rows.
                    onelst.Clear();
                    // A null result ends the upload. Batches already sent have already been merged
                    // into the table, and the upload button stays enabled.
                    if (lstResult == null)
                    {
                        mp.PtValue(100);
                        SkqMess.Message("住院费用明细上传失败！");
                        return;
                    }

                    // Each batch's result is written into _dtZyCfq before the next batch is built.
                    GuoJiaMzZyClass.SetYbFymxValue(MzZyEnums.Zy, _drGrid["XX_ZYH"].ToStrTrim(), _drGrid["mdtrt_id"].ToStrTrim(), lstResult, ref _dtZyCfq);
                }

                mp.PtValue((int)(i / dtCount * 99M));
            }
            mp.PtValue(100);
            GuoJiaGridSet.GridZyUpload(myC1FlexGrid1, _dtZyCfq, ref _bsZyCfq);

            // Rows with SELFPAY_PROP=1 are copied into a clone of the table. They are shown in a
            // modal dialog only when at least one exists.
            var dr全自费 = _dtZyCfq.Select("SELFPAY_PROP=1");
            var dt全自费 = _dtZyCfq.Clone();
            var bs = new BindingSource();
            MySql.DrsToDt(dr全自费, ref dt全自费, true);
            if (dr全自费.Length != 0)
            {
                var frmShow = new FrmShowModel("全自费金额", dt全自费, true);
                GuoJiaGridSet.GridZyUpload(frmShow.myC1FlexGrid1, dt全自费, ref bs);
                frmShow.ShowDialog();
                frmShow.Dispose();
            }
            // Disabled after success. The refresh never re-enables it, so this form can upload
            // only once.
            B费用上传.Enabled = false;
            SkqMess.Message("住院费用明细上传成功！");
        }

        private void B医院自动审批项目设置_Click(object sender, EventArgs e)
        {
            Frm医院自动审批项目设置 frm = new Frm医院自动审批项目设置();
            frm.ShowDialog();
            frm.Dispose();
        }
        private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Paints rows red by comparing YYSP with '不通过' under Compare.Ennq.
            MyC1GridClass.MyC1FlexGridRowColor(myC1FlexGrid1, e, Compare.Ennq, "YYSP", Color.Red, "不通过");
        }

        private void B审批通过_Click(object sender, EventArgs e)
        {
            YbSp("通过");
        }

        private void B审批不通过_Click(object sender, EventArgs e)
        {
            YbSp("不通过");
        }

        /// <summary>
        /// Writes lb into YYSP of the binding source's current row and commits both edits. It then
        /// redraws the grid and recounts. That YYSP value later decides hi_appting_flag at upload.
        /// </summary>
        private void YbSp(string lb)
        {
            if (_bsZyCfq.Current is DataRowView dr)
            {
                dr["YYSP"] = lb;
                dr.Row.EndEdit();
                _bsZyCfq.EndEdit();
                MyC1GridClass.C1GridRefresh(myC1FlexGrid1);
                TjSpxm();
            }
            else
            {
                SkqMess.Message("请选择记录后继续！");
                return;
            }
        }
        #endregion

        private void B帮助_Click(object sender, EventArgs e)
        {
            string str帮助内容 = "医院审核：若临时有自费项目，设置为不通过。\r\n" +
                "医院自动审批项目设置：\r\n" +
                "1.凡是每次都报销的项目，不用设置；\r\n" +
                "2.若项目多次使用，全部自费或报销次数小于使用次数的才设置；" +
                "3.本地：每个项目单价4位小数，金额保留2位小数；\r\n" +
                "4.异地：每个项目单价2位小数，金额保留2位小数；\r\n" +
                "　说明：(1)异地结算时，HIS与医保费用有几分误差，属正常现象；　　　　(2)HIS若要与医保费用一致，把HIS的单价设置为2位小数；";
            SkqMess.Message(str帮助内容);
        }

        /// <summary>
        /// Both radio clicks reload everything, including the UPDATE of the total, with the
        /// matching mode.
        /// </summary>
        private void rad本地_Click(object sender, EventArgs e)
        {
            DataRefresh(false);
        }

        private void rad异地_Click(object sender, EventArgs e)
        {
            DataRefresh(true);
        }
    }
}
