/*
 * Lists outbound stock documents from YP_CKMAIN for a date range and uploads their detail lines
 * through the 3502 and 3570 interface calls. Loading the form and the fetch button both fill
 * _dtMain, which GridRef binds through _bsMain to the grid. The combo box filter and the row
 * colouring both read that same binding source. The upload button walks _dtMain, reads each
 * document's YP_CKSCHEDULE lines, sends each line through JxcSpcgth, and marks the document REID=1
 * in the database and in memory once it succeeds, so later runs skip it.
 */
using C1.Win.C1FlexGrid;
using Almenix.MyClass;
using Almenix.Model;
using Almenix.Properties;
using System;
using System.Data;
using ZnCommon.ZnClass;
using WeifenLuo.WinFormsUI.Docking;
using System.Windows.Forms;
using ZnHisInterface;
using ZnDatabaseConnection.Model;
using ZnDatabaseConnection;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnProgressBar;

namespace Almenix.UpLoad进销存上传
{
    public partial class FrmJxc商品领用信息 : DockContent
    {
        public FrmJxc商品领用信息()
        {
            InitializeComponent();
        }

        private void FrmJxc商品领用信息_Load(object sender, EventArgs e)
        {
            // Selects the first filter entry before fetching, so the filter applied at the end of
            // the fetch has a defined choice.
            comboBox1.Text = comboBox1.GetItemText(comboBox1.Items[0]);
            B获取数据_Click(sender, e);
        }

        //返回
        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        //获取数据
        private void B获取数据_Click(object sender, EventArgs e)
        {
            MyC1GridClass.C1GridQueryCs(myC1FlexGrid1);
            // Excludes deleted rows, where ISDEL is compared with the database bit form of true,
            // and rows whose CZ_RKFS equals '采购退货'. The leading ' and ' joins this to the date
            // condition built by the date control.
            var solr = string.Format(" and ISDEL<>{0} and CZ_RKFS<>'采购退货'", MySql.SqlBit(true));
            _dtMain = MySql.GetDataTable("*", "YP_CKMAIN", myDateTime101.GetQzrq("CZ_CKRQ") + solr, "id desc");
            GridRef();
            // Rebinding replaces the binding source's data, so the combo filter is applied again
            // to keep the chosen upload-status view.
            comboBox1_SelectedIndexChanged(sender, e);
            SkqMess.Message("查询成功!");
        }

        private void GridRef()
        {
            _bsMain.DataSource = _dtMain;
            // The columns are rebuilt on every fetch after the grid is reset. Each call takes the
            // field, caption, width, alignment and an optional format.
            MyC1GridClass.C1GridCs(myC1FlexGrid1);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CZ_RKDH", "单据号", 110, "中");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CZ_CKMC", "出库药房", 70, "中");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CZ_JE", "出库金额", 70, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CZ_ZDR", "制单人", 60, "中");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CZ_CKRQ", "出库日期", 80, "中", "D10");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CZ_JSR", "经手人", 60, "中");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CZ_GHS", "供应商", 200, "左");
            myC1FlexGrid1.AllowEditing = false;
        }

        //combox 下拉筛选
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            GuoJiaUpLoad.Combox_SelectedIndexChanged(comboBox1, _bsMain);
        }

        //给指定的行加颜色
        private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            GuoJiaUpLoad.MyC1FlexGrid_OwnerDrawCell(myC1FlexGrid1, e, _bsMain);
        }

        //开始上传
        private void B开始上传_Click(object sender, EventArgs e)
        {
            // Counts every fetched row, including ones already uploaded, so a list of only
            // uploaded documents passes this check and each row is then skipped.
            if (_dtMain.Rows.Count == 0)
            {
                SkqMess.Message("当前无上传记录！");
                return;
            }

            if (!SkqMess.MessageOKCancel("真的要上传吗？"))
            {
                return;
            }
            var myProgressBar = new MyProgressBar();
            decimal rowCount = _dtMain.Rows.Count;
            int i = 0;
            bool b = false;
            bool allOk = true;
            foreach (DataRow rowMain in _dtMain.Rows)
            {
                // REID=1 marks a document as already uploaded.
                if (rowMain["REID"].ToInt() == 1)
                {
                    continue;
                }
                var djh = rowMain["CZ_RKDH"].ToStr();
                // Doubling single quotes keeps a document number that contains a quote from
                // breaking the SQL literal.
                var dt = _runsql.GetDataTableSql(string.Format("select * from YP_CKSCHEDULE where CZ_RKDH='{0}'", djh.Replace("'", "''")), "YP_CKSCHEDULE");
                foreach (DataRow rowMx in dt.Rows)
                {
                    // Stops at the first failed line and leaves the document unmarked. Lines sent
                    // before the failure are not undone.
                    b = JxcSpcgth(rowMain, rowMx);
                    if (!b)
                    {
                        break;
                    }
                }
                if (b)
                {
                    // The database flag and the in-memory row are set together, so the grid filter
                    // and colouring see the change without a refetch.
                    _runsql.ExecuteNonQuery(string.Format("Update YP_CKMAIN set REID=1 where id={0}", rowMain["ID"]));
                    rowMain["REID"] = 1;
                }
                else
                {
                    allOk = false;
                }
                i++;
                // Decimal division gives the percentage: the 3rd of 4 rows gives 3 / 4 * 100 = 75.
                // Skipped rows count in rowCount but not in i, so the bar can stop below 100,
                // hence the explicit 100 after the loop.
                myProgressBar.PtValue((int)(i / rowCount * 100));
            }
            myProgressBar.PtValue(100);
            SkqMess.Message(allOk ? "上传完成！" : "上传失败！");
            _bsMain.EndEdit();
        }

        public bool JxcSpcgth(DataRow drMain, DataRow drMx)
        {
            var gkys = drMain["CZ_LYKS"].ToStrTrim();
            // Maps the CZ_LYKS department name to a code. When either value is empty, the 3570
            // record gets "-" instead.
            var gj = IybPublic.GetKsbm(gkys);
            // When no drug record is found, nothing is sent and the line counts as failed.
            if (!MyYbPublic.GetDrYpxxb(drMx["YP_XMBM"], true, true, out DataRow drYp))
            {
                return false;
            }
            var spcgth = new I3502Model
            {
                med_list_codg = GuoJiaUpLoad.GetMxValue(drYp, "YP_YPBM"),
                inv_chg_type = "107",//物资变动类型
                fixmedins_hilist_id = drMx["YP_XMBM"].ToStr(),//定点医药机构货物编码
                fixmedins_hilist_name = drMx["CP_MC"].ToStr(),//定点医药机构货物名称
                fixmedins_bchno = drMx["RKDH"].ToStr(),//定点医药机构货物批次号
                pric = drMx["CP_JJ"].ToStr(),//价格
                cnt = drMx["CP_XDWSL"].ToStr(),//数量
                rx_flag = drYp["YP_OTC"].ToStr() == "是" ? "1" : "0",//是否为处方药  1 是 0 否
                inv_chg_time = drMain["CZ_CKRQ"].ToDateTimeString(),//物资变动时间,出库日期
                inv_chg_opter_name = GuoJiaUpLoad.GetMxValue(drMain, "CZ_ZDR"),//变动经办人姓名,制单人
                memo = "",//备注
                trdn_flag = GjJxcClass.GetCl(drMx["YP_XMBM"].ToStrTrim(), drMx["YP_DWX"].ToStrTrim()),
                prod_stoin_id = drMx["YP_XMBM"].ToStr(),
            };
            // The 3502 result is not checked, so the method's result depends only on the 3570
            // call.
            InterfaceMethod._runUpload("3502", "", new { invinfo = spcgth });
            var ypcks = new InteData3570Model(
                drMx["ID"],
                drMx["YP_XMBM"],
                GuoJiaUpLoad.GetYpxxbFielValue(drMx["YP_XMBM"], "YP_LX"),
                drMx["YP_XMBM"],
                drMx["CP_MC"],
                string.IsNullOrEmpty(gj) ? "-" : gj,
                string.IsNullOrEmpty(gkys) ? "-" : gkys,
                    GuoJiaUpLoad.GetMxValue(drMain["CZ_JSR"]),
                drMain["CZ_CKRQ"].ToDateTimeString(),
                drMx["CP_CKSL"]
                );
            return InterfaceMethod._runUpload("3570", "", new { issueinfo = ypcks });
        }
        private void T帮助_Click(object sender, EventArgs e)
        {
            GjJxcClass.Help();
        }
    }
}
