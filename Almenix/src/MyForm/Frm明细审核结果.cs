/*
 * Shows rule-violation audit results in two linked grids. On load, the result list becomes a table
 * with Chinese column names, its coded fields get their dictionary names, and the table drives the
 * upper grid through _bsFz. Each selection change in the upper grid reads the current row's nested
 * detail list and rebuilds the lower grid from it.
 */
using C1.Win.C1FlexGrid;
using Almenix.Model;
using SkqExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZnCommon;
using ZnCommon.Model;
using ZnCommon.ZnClass;
using static ZnDatabaseConnection.Model.SkqEnum;
using ZnHisInterface;

namespace Almenix.MyForm
{
    public partial class Frm明细审核结果 : Form
    {
        private readonly BindingSource _bsFz = new BindingSource();
        private readonly List<I3101ResultModel> _list;

        public Frm明细审核结果(List<I3101ResultModel> list)
        {
            _list = list;
            InitializeComponent();
            Text = @"明细审核分析结果";
            // Indexing list[0] throws on a null or empty list, so callers must pass at least one
            // result. The title shows only the first record's patient and visit IDs.
            groupBox1.Text = $@" 违规信息：参保人ID：{list[0].patn_id}　就诊ID：{list[0].mdtrt_id} ";
        }

        private void Frm明细审核结果_Load(object sender, EventArgs e)
        {
            // Keys are model property names and values become column names. The column models and
            // dictionary lookups below, and the selection handler, refer to these Chinese names,
            // so renaming a value needs matching changes there.
            Dictionary<string, string> dict = new Dictionary<string, string>
            {
                {"jr_id",               "违规标识"},
                {"rule_id",             "规则ID"},
                {"rule_name",           "规则名称"},
                {"vola_cont",           "违规内容"},
                {"patn_id",             "参保人ID"},
                {"mdtrt_id",            "就诊ID"},
                {"judge_result_detail_dtos", "违规明细"},
                {"vola_amt",            "违规金额"},
                {"vola_amt_stas",       "违规金额计算状态"},
                {"sev_deg",             "严重程度"},
                {"vola_evid",           "违规依据"},
                {"vola_bhvr_type",      "违规行为分类"},
                {"task_id",             "任务ID"}
            };
            DataTable dataTable = _list.ToSkqDataTable(dict);
            // Maps each column name to its dictionary type code so the coded values can be shown
            // by name. It is passed by ref, so the binding source gets whatever table this call
            // leaves in dataTable.
            MyYbPublic.GetYbDictMc(ref dataTable, new Dictionary<string, string>
            {
                {"违规金额计算状态",     "vola_amt_stas"},
                {"严重程度",             "sev_deg"},
                {"违规行为分类",         "vola_bhvr_type"}
            });
            _bsFz.DataSource = dataTable;

            // Only these seven columns are configured, each by its table column name with a
            // display header, width, alignment and format.
            MyC1GridClass.GetC1FlexGrid(gridFz, _bsFz, new List<C1GridColumnModel>
            {
                new C1GridColumnModel(false,  "规则名称", "违规名称", 100,   TextAlignEnum.LeftCenter, C1gridFromat.Default ),
                new C1GridColumnModel(false,  "违规内容", "违规内容", 0,     TextAlignEnum.LeftCenter, C1gridFromat.Default ),
                new C1GridColumnModel(false,  "违规金额", "金额",     55,    TextAlignEnum.RightCenter, C1gridFromat.RmbYuan),
                new C1GridColumnModel(false,  "违规金额计算状态", "状态", 60,      TextAlignEnum.CenterCenter, C1gridFromat.Default ),
                new C1GridColumnModel(false,  "严重程度", "严重",      40,     TextAlignEnum.CenterCenter, C1gridFromat.Default ),
                new C1GridColumnModel(false,  "违规依据", "违规依据", 180,     TextAlignEnum.LeftCenter, C1gridFromat.Default ),
                new C1GridColumnModel(false,  "违规行为分类", "行为分类",  70,  TextAlignEnum.CenterCenter, C1gridFromat.Default ),
            });
            // Word wrap lets long violation text grow row height. AutoSizeRows runs after binding
            // so it measures the loaded rows.
            gridFz.Styles.Normal.WordWrap = true;
            gridFz.AutoSizeRows();
        }

        private void gridFz_SelChange(object sender, EventArgs e)
        {
            // With no current row, such as an empty table, the method returns and gridMx keeps its
            // previous contents.
            if (!(_bsFz.Current is DataRowView drv))
            {
                return;
            }
            Dictionary<string, string> dict = new Dictionary<string, string>
            {
                { "jrd_id",            "违规明细标识"},
                { "patn_id",           "参保人标识"},
                { "mdtrt_id",          "就诊标识"},
                { "rx_id",             "处方医嘱标识"},
                { "vola_item_type",    "违规明细类型"},
                { "vola_amt",          "违规金额"}
            };
            // Reads the cell as the nested detail list rather than as text. The cast yields null
            // if the cell holds any other type.
            List<I3101JudgeResultDetailDtosModel> list = drv["违规明细"] as List<I3101JudgeResultDetailDtosModel>;
            DataTable dataTable = list.ToSkqDataTable(dict);

            MyYbPublic.GetYbDictMc(ref dataTable, new Dictionary<string, string>
            {
                {"违规明细类型",     "vola_item_type"}
            });
            
            ZnCommon.C1Grid.C1GridSet.C1GridCs(gridMx, dataTable);
            // Runs after C1GridCs has loaded the table, so that the column to hide exists in
            // gridMx.
            gridMx.C1GridColHide("违规明细标识");
        }
    }
}
