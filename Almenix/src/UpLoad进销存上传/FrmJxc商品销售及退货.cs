/*
 * Lists dispensing detail rows (yp_yffymxjl joined to CF_CFMXBX) for a date range and lets the
 * user upload them through JxcUpload, either as sales or, when the form is built with isTh true,
 * as returns. DataRef fills _dtMx, binds it through _bsMx to the grid and the search box, and
 * every action reloads through it afterwards. Upload walks _dtMx row by row, while undo, field
 * edits and deletes act on the row that is current in _bsMx. Edits and deletes are refused for
 * rows whose yp_upload1 flag is set.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnProgressBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon;
using ZnCommon.Model;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.Model;
using static ZnDatabaseConnection.Model.SkqEnum;
using ZnHisInterface;
using ZnHisInterface.Models;
using Almenix.UpLoad进销存上传;
using znproc.ClassYf;

namespace Almenix.UpLoad进销存上传
{
    public partial class FrmJxc商品销售及退货 : DockContent
    {
        private DataTable _dtMx;
        /// <summary>
        /// Fixed for the form's lifetime: it sets the title, the isDelete filter in DataRef and the
        /// mode passed to JxcUpload.XsThUpLoador.
        /// </summary>
        private readonly bool _isTh;
        public FrmJxc商品销售及退货(bool isTh)
        {
            _isTh = isTh;
            InitializeComponent();
            Text = isTh ? "商品销售退货上传" : "商品销售上传";
        }

        private void FrmJxc商品销售_Load(object sender, EventArgs e)
        {
            comboBox1.Text = "未上传";
            myDateTime101.StrRq = "近1月";
            comboBox2.Text = "全部";
            // Loads before the search box is wired, so the first query runs with the defaults set
            // just above.
            B获取数据_Click(sender, e);
            myTextBoxButtonBsQuery1._bs = _bsMx;
            // Fields the search box matches against in _bsMx; from here on it filters whatever
            // DataRef last bound.
            myTextBoxButtonBsQuery1._fiels = new string[] { "djh", "YP_XMBM", "YP_YPBM", "YP_MC", "mdtrt_id", "setl_id" };
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B获取数据_Click(object sender, EventArgs e)
        {
            DataRef(true);
        }

        public void DataRef(bool isTs)
        {
            MyProgressBar.Start("数据获取中...");
            // Runs before every query, so the list reflects whatever this call changes first.
            JxcUpload.GetMzFy8();
            MyC1GridClass.C1GridQueryCs(myC1FlexGrid1);
            // The search text is cleared because _bsMx gets a new DataSource below and an old
            // filter would not apply to it.
            myTextBoxButtonBsQuery1.textBoxFront.Text = "";
            // a.id is aliased ID so the grid's ID column and the id lookups in EditFiel and
            // B删除多余记录 resolve to the detail row key.
            string where1 = MySql.GetFiels(new[] { "yp_yffymxjl,A", "CF_CFMXBX,B" }) + ",a.id as ID";
            //限定查询时间范围
            string where = (ZnGeneral.GetQzrq(myDateTime101, "a.FYSJ") + $" AND isDelete={MySql.SqlBit(_isTh)} and tysj=''");
            // Only 门诊 or 住院 narrows by a.SM; 全部 adds no condition.
            if (comboBox2.Text == "门诊" || comboBox2.Text == "住院")
            {
                where += $" AND a.SM LIKE '%{comboBox2.Text}%' ";
            }
            //是否已上传
            where += GjJxcClass.GetUploadWhere(comboBox1, "A.yp_upload1");

            var sql = $"SELECT {where1} FROM yp_yffymxjl a INNER JOIN CF_CFMXBX b on a.djh=b.cf_cfh WHERE {where} order by a.djh,a.id";
            _dtMx = _runSql.GetDataTableSql(sql, "yp_yffymxjl");
            // Called before binding so any columns it adds to _dtMx exist when the grid columns
            // are built.
            GjJxcClass.AddZdwSl("YP_XMBM", "FYSL", ref _dtMx);
            _bsMx.DataSource = _dtMx;
            myC1FlexGrid1.AllowEditing = false;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMx, new List<C1GridColumnModel>()
            {
                 new C1GridColumnModel(false, "ID", "ID", 40)
                ,new C1GridColumnModel(false, "SM", "类别", 60)
                ,new C1GridColumnModel(false, "XM", "姓名", 60)
                ,new C1GridColumnModel(false, "XB", "性别", 40)
                ,new C1GridColumnModel(false, "DJH", "单据号", 115)
                ,new C1GridColumnModel(false, "YP_XMBM", "项目编码", 70, TextAlignEnum.LeftCenter)
                ,new C1GridColumnModel(false, "YP_YPBM", "医保编码", 70, TextAlignEnum.LeftCenter)
                ,new C1GridColumnModel(false, "YP_MC", "项目名称", 200, TextAlignEnum.LeftCenter)
                ,new C1GridColumnModel(false, "YP_GG", "规格", 120, TextAlignEnum.LeftCenter)
                ,new C1GridColumnModel(false, "YP_DWX", "单位", 40)
                , new C1GridColumnModel(false, "FYSL", "数量", 60, TextAlignEnum.RightCenter, C1gridFromat.数值_3位)
                , new C1GridColumnModel(false, "ADD换算系数", "包装数量", 60)
                , new C1GridColumnModel(false, "ADD中单位数量显示", "中单位数量", 70, TextAlignEnum.RightCenter)
                ,new C1GridColumnModel(false, "XY_SJ", "单价", 60, TextAlignEnum.RightCenter, C1gridFromat.数值_5位)
                ,new C1GridColumnModel(false, "XY_SE", "金额", 60, TextAlignEnum.RightCenter, C1gridFromat.数值_3位)
                ,new C1GridColumnModel(false, "RKDH", "入库单号", 110)
                ,new C1GridColumnModel(false, "FEEDETL_SN", "销售流水号", 140, TextAlignEnum.LeftCenter)
                ,new C1GridColumnModel(false, "YPZSM", "追溯码", 120, TextAlignEnum.LeftCenter)
                ,new C1GridColumnModel(false, "MDTRT_ID", "就诊ID", 120, TextAlignEnum.LeftCenter)
                ,new C1GridColumnModel(false, "SETL_ID", "结算ID", 120, TextAlignEnum.LeftCenter)
                ,new C1GridColumnModel(false, "FYSJ", "发药时间", 130)
                ,new C1GridColumnModel(false, "CF_YS", "医师", 60)
                ,new C1GridColumnModel(false, "FYR", "药师", 60)
            });
            MyProgressBar.Stop();
            if (isTs)
            {
                SkqMess.Message("查询成功!");
            }
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Colors rows red according to YP_UPLOAD1, showing upload state at a glance.
            MyC1GridClass.MyC1FlexGridRowColor(myC1FlexGrid1, e, Compare.Equals, "YP_UPLOAD1", Color.Red, true);
        }

        private void B开始上传_Click(object sender, EventArgs e)
        {
            if (_dtMx == null || _dtMx.Rows.Count == 0)
            {
                SkqMess.Message("当前无上传记录!");
                return;
            }
            // Disabled for the whole loop so a second click cannot start an overlapping upload;
            // re-enabled only after the reload at the end.
            B开始上传.Enabled = false;
            MyProgressBar myPb = new MyProgressBar("数据上传中...");
            // Held as decimal so pb1 / pbZdz is not integer division: row 3 of 8 gives 0.375,
            // times 100, cast to 37.
            decimal pbZdz = _dtMx.Rows.Count;
            int pb1 = 0;
            string pgOldMdtrt_Id = "";
            //参保人员
            DwryModel model参保人员 = null;
            //HIS病人就诊信息
            string pgOldMdtrtId = "";
            DwryModel model病人信息 = null;
            //Data to upload
            DataTable dt上传表 = MySql.GetTableEmpty("gj_jz");
            int u总计数量 = 0;
            foreach (DataRow dr in _dtMx.Rows)
            {
                // 进度条
                pb1++;
                myPb.PtValue((int)(pb1 / pbZdz * 100));

                // Already uploaded rows are skipped, but pb1 was incremented first so the bar
                // still reaches the end.
                if (SkqConvert.ToBool(dr["YP_UPLOAD1"])) continue;

                // The patient models, ids and count are passed by ref, so whatever one row's call
                // leaves in them is seen by the next row's call; u总计数量 ends up as the number
                // reported below.
                JxcUpload.XsThUpLoador(_isTh, 
                    ref dt上传表,
                    dr, 
                    ref model参保人员, 
                    ref pgOldMdtrt_Id, 
                    ref model病人信息, 
                    ref pgOldMdtrtId, 
                    ref u总计数量);
            }
            myPb.PtValue(100);
            SkqMess.Message($"本次上传记录: {u总计数量} 条");
            // Resetting the filter to 未上传 before reloading makes rows that succeeded drop out of
            // the list.
            comboBox1.Text = "未上传";
            B获取数据_Click(sender, e);
            B开始上传.Enabled = true;
        }

        private void B帮助_Click(object sender, EventArgs e)
        {
            GjJxcClass.Help();
        }

        private void B修改入库单号_Click(object sender, EventArgs e)
        {
            EditFiel("入库单号", "rkdh");
        }

        /// <summary>
        /// Returns false and tells the user when _bsMx has no current row; callers stop on false.
        /// </summary>
        private bool GetCurrentDrv(out DataRowView drv)
        {
            drv = _bsMx.Current as DataRowView;
            if (drv == null)
            {
                SkqMess.Message("请选择记录后继续!");
                return false;
            }

            return true;
        }

        private void T追溯码_Click(object sender, EventArgs e)
        {
            YkQueryClass.MzZyYpzsmFy(_bsMx);
        }

        private void myC1FlexGrid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            T追溯码_Click(sender, e);
        }

        private void B撤销上传_Click(object sender, EventArgs e)
        {
            if (!GetCurrentDrv(out var drv)) return;
            if (!SkqMess.MessageOKCancel("真的要销售上传吗?")) return;

            // Reloads with isTs false so only the undo message is shown, not the query one.
            JxcUpload.ThUpload(drv.Row);
            DataRef(false);
            SkqMess.Message("撤销上传成功!");
        }

        private void B修改销售流水号_Click(object sender, EventArgs e)
        {
            EditFiel("销售流水号", "feedetl_sn");
        }

        /// <summary>
        /// Returns true only when yp_upload1 is false, so uploaded rows must be undone before
        /// editing or deleting.
        /// </summary>
        private bool IsUpload(DataRow dr)
        {
            if (SkqConvert.ToBool(dr["yp_upload1"]))
            {
                SkqMess.Message("该单已上传, 请撤销上传后继续!");
                return false;
            }

            return true;
        }

        private void EditFiel(string fielTitle, string fielName)
        {
            if (!GetCurrentDrv(out var drv)) return;
            if (!IsUpload(drv.Row)) return;

            // The current value prefills the input box; cancelling or entering blank text leaves
            // row and database untouched.
            var value = SkqConvert.ToStrTrim(drv[fielName]);
            if (!ZnGeneral.FrmValue_1($"请输入新的{fielTitle}：", "str", ref value))
                return;

            if (string.IsNullOrWhiteSpace(value))
            {
                SkqMess.Message($"{fielTitle}不能为空!");
                return;
            }

            // The bound row is updated in memory and the database is written with parameters, so
            // the grid refresh below shows the change without re-querying. fielName comes only
            // from the fixed names passed by the menu handlers.
            drv[fielName] = value;
            _runSql._iFreeSql.Ado.ExecuteNonQuery(
                $"update yp_yffymxjl set {fielName}=@{fielName} where id=@id",
                new Dictionary<string, object>()
                {
                    { fielName, value },
                   { "id", drv["id"] }
                }
                );
            MyC1GridClass.C1GridRefresh(myC1FlexGrid1);
            SkqMess.Message($"{fielTitle}修改成功!");
        }

        private void B7月数据整理_Click(object sender, EventArgs e)
        {
            // Loads two tables and passes the second by ref to UpLoadFeedetlSn7 together with the
            // first, then resets the date and the upload filter and reloads.
            var dtmx7 = JxcUpload.GetDtCfmx7();
            var dt7 = JxcUpload.GetDtYffymxjl7();
            JxcUpload.UpLoadFeedetlSn7(dtmx7, ref dt7);
            myDateTime101.dateTimePicker1.Value = new DateTime(2025, 7, 1);
            comboBox1.Text = "未上传";
            MyProgressBar.Stop();
            B获取数据_Click(sender, e);
        }

        private void B删除多余记录_Click(object sender, EventArgs e)
        {
            if (!GetCurrentDrv(out var drv)) return;
            if (!IsUpload(drv.Row)) return;
            // Asks three times; cancelling any prompt aborts before the row is removed from
            // yp_yffymxjl.
            for (var i = 0; i < 3; i++)
            {
                if (!SkqMess.MessageOKCancel("删除后无法恢复，谨慎使用，仍要继续吗?")) return;
            }

            _runSql.RunDataDel("yp_yffymxjl", $"id={drv["id"]}");
            DataRef(false);
            SkqMess.Message("数据删除成功");
        }
    }
}
