/*
 * Loads stock rows from YP_KCXXB that have positive YP_KC and a YP_SY that is null or false, shows
 * them in a read-only grid, and uploads each row not yet marked REID=1 through
 * InterfaceMethod._runUpload. The query rebuilds _dtMain, rebinds it through _bsMain and then
 * hands the combo and _bsMain to GuoJiaUpLoad again, so the current status choice applies to the
 * fresh data. Uploading walks the cached _dtMain rather than requerying. On success it writes
 * REID=1 to the database and to the in-memory row, so the grid and later runs see the new state.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Almenix.MyClass;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using SkqExtensions.SkqControl.ZnProgressBar;
using ZnCommon;

namespace Almenix.UpLoad进销存上传
{
    public partial class FrmJxc商品库存信息 : DockContent
    {
        public FrmJxc商品库存信息()
        {
            InitializeComponent();
        }

        readonly RunSqlCommon _runsql = new RunSqlCommon();
        readonly BindingSource _bsMain = new BindingSource();
        private DataTable _dtMain;

        private void FrmJxc商品库存信息_Load(object sender, EventArgs e)
        {
            // Picks the first status entry before the first query. On a DropDownList, setting Text
            // selects the matching item, which can raise SelectedIndexChanged while _bsMain has no
            // data source yet.
            comboBox1.Text = comboBox1.GetItemText(comboBox1.Items[0]);
            B获取数据_Click(sender, e);
        }
        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B获取数据_Click(object sender, EventArgs e)
        {
            MyC1GridClass.C1GridQueryCs(myC1FlexGrid1);

            // Excludes rows whose YP_SY is true and rows with zero or negative stock. MySql.SqlBit
            // supplies the false literal for the where clause.
            var yf = string.Format("(YP_SY is null or YP_SY={0}) and YP_KC>0", MySql.SqlBit(false));

            // Newest records first, by descending id.
            _dtMain = MySql.GetDataTable("*", "YP_KCXXB", yf, "id desc");
            GridRef();

            // Reapplies the status choice to the newly bound table, because GridRef replaced the
            // data source.
            comboBox1_SelectedIndexChanged(sender, e);
            SkqMess.Message("查询成功!");
        }
        private void GridRef()
        {
            // Rebinds the table and rebuilds every column on each query, so calling it again does
            // not duplicate columns only if C1GridCs clears them first.
            _bsMain.DataSource = _dtMain;
            MyC1GridClass.C1GridCs(myC1FlexGrid1);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "RKDH", "入库单号", 110, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_XMBM", "编码", 70, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_MC", "名称", 200, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_GG", "规格", 120, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_DWX", "单位", 50, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_KC", "库存数据", 90, "右", "F1");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_JJ", "进价", 70, "右", "F4");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_SJX", "售价", 70, "右", "F4");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_PH", "批号", 100, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_SCDW", "生产单位", 160, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_SCQ", "生产日期", 80, "中", "D10");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_YXQ", "有效期止", 800, "中", "D10");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_YF", "药房", 80, "左", "");

            // Display only; uploads read from _dtMain, not from grid edits.
            myC1FlexGrid1.AllowEditing = false;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            GuoJiaUpLoad.Combox_SelectedIndexChanged(comboBox1, _bsMain);
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            GuoJiaUpLoad.MyC1FlexGrid_OwnerDrawCell(myC1FlexGrid1, e, _bsMain);
        }

        private void B开始上传_Click(object sender, EventArgs e)
        {
            // Counts every queried row, not only the rows the status filter shows; rows already
            // marked REID=1 are skipped in the loop.
            if (_dtMain.Rows.Count == 0)
            {
                SkqMess.Message("当前无上传记录！");
                return;
            }

            if (!SkqMess.MessageOKCancel("真的要上传吗？"))
                return;
            var pb = new MyProgressBar();
            // Decimal keeps i / value from truncating to zero. With 3 rows, after the first row
            // 1/3*100 = 33.33, which is cast to 33.
            var value =(decimal) _dtMain.Rows.Count;
            var i = 0;

            // Any failed row makes the final message report failure.
            var zChuanOk = true;
            foreach (DataRow row in _dtMain.Rows)
            {
                // The DBNull check comes first because Convert.ToInt32 throws on DBNull. Skipped
                // rows still advance the progress bar.
                if (row["REID"] != DBNull.Value && Convert.ToInt32(row["REID"]) == 1)
                {
                    i++;
                    pb.PtValue((int) (i / value * 100));
                    continue;
                }

                var rowOk = JxcSpkc(row);
                if (!rowOk)
                    zChuanOk = false;

                if (rowOk)
                {
                    // Only successful rows are marked, so failed rows stay unmarked and are
                    // retried on the next click.
                    _runsql.ExecuteNonQuery($@"Update YP_KCXXB set REID=1 where id={row["ID"]}");
                    // Keeps the cached row in step with the database, so the grid reflects the
                    // upload without a new query.
                    row["REID"] = 1;
                }

                i++;
                pb.PtValue((int) (i / value * 100));
            }
            pb.PtValue(100);

            SkqMess.Message(zChuanOk ? "上传完成！" : "上传失败！");
            _bsMain.EndEdit();
        }

        //商品库存信息上传
        public bool JxcSpkc(DataRow drMx)
        {
            // gys must hold at least two entries, used as gyszt and gyszd below.
            var gys = GuoJiaUpLoad.GetGhs(drMx["YP_XMBM"]);
            var cg = new {
                skuid = drMx["YP_XMBM"],
                lbbm = GuoJiaUpLoad.GetYpxxbFielValue(drMx["YP_XMBM"], "YP_LX"),
                spbm = drMx["YP_XMBM"],
                spmc = drMx["YP_MC"],
                yzxmbm = "",
                rkdh = drMx["RKDH"],
                sl = drMx["YP_KC"],
                dj = drMx["YP_JJ"],
                rksj = SkqConvert.ToDateTimeString(drMx["RKRQ"]),
                gqts = (DateTime.Now - SkqConvert.ToDateTime(drMx["RKRQ"])).Days,
                yxq = SkqConvert.ToDateString(drMx["YP_YXQ"]),
                scrq = SkqConvert.ToDateString(drMx["YP_SCQ"]),
                pch = GuoJiaUpLoad.GetMxValue(drMx["YP_PH"]),
                tym = GuoJiaUpLoad.GetYpxxbFielValue(drMx["YP_XMBM"], "YP_TM"),
                gyszt = gys[0],
                gyszd = gys[1],
                ckbm = drMx["YP_YF"],
                sllx = "1",
                beizhu = ""
            };
            // The payload is wrapped under a data property. The returned bool decides whether the
            // caller sets REID=1.
            return InterfaceMethod._runUpload("3568", "", new { data = cg });
        }
        private void B帮助_Click(object sender, EventArgs e)
        {
            GjJxcClass.Help();
        }
    }
}
