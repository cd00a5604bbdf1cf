/*
 * Displays one prescription query result, passed in as an I7105Model, across three grids when the
 * form loads. The Load handler turns the model's own fields and its rxOtpinfo member into tables
 * with KEY and VALUE columns, merges them, drops rows naming the nested collections, renames the
 * columns and binds the result to the left grid. The rxDetlList and rxDiseList members become
 * separate tables for the item-detail and diagnosis grids. Each conversion takes a dictionary that
 * maps model property names to Chinese labels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZnCommon.MyControl;

using System.Dynamic;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using System.Windows.Forms;
using Ipublic;
using ZnHisInterface;
using Almenix.My医保电子处方流转.Model;
using Almenix.My医保电子处方流转.MyClass;
using ZnCommon.C1Grid;
using ZnCommon.ZnClass;

namespace Almenix.My医保电子处方流转
{
    public partial class Frm电子处方流转信息查询 : Form
    {
        /// <summary>
        /// Set only in the constructor and read only by the Load handler. A null model produces
        /// just a message and leaves the grids unfilled.
        /// </summary>
        private readonly I7105Model _i7105Model=null;

        public Frm电子处方流转信息查询(I7105Model models)
        {
            _i7105Model = models;
            InitializeComponent();
        }

        private void Frm电子处方信息查询_Load(object sender, EventArgs e)
        {
            // A null model shows the empty-result message and returns before any table is built or
            // any grid is bound.
            if (_i7105Model == null)
            {
                SkqMess.Message("查询结果为空!");
                return;
            }
            else
            {

                // Converts the model's top-level properties. The merge further down copies these
                // rows into dtRxOtpinfo by position, so this table must have the same column
                // layout as the rxOtpinfo table built next.
                var dtall = SkqModel.ToDataTable(_i7105Model, new Dictionary<string, string>
                {
                    { "hiRxno", "医保处方编号" },
                    { "fixmedinsCode", "定点机构编号" },
                    { "fixmedinsName", "定点机构名称" },
                    { "rxStasCodg", "处方状态编码" },
                    { "rxStasName", "处方状态名称" },
                    { "rxUsedStasCodg", "处方使用状态编码" },
                    { "rxUsedStasName", "处方使用状态名称" },
                    { "prscTime", "开方时间" },
                    { "rxDrugCnt", "药品数量（剂数）" },
                    { "rxUsedWayCodg", "处方整剂用法编号" },
                    { "rxUsedWayName", "处方整剂用法名称" },
                    { "rxFrquCodg", "处方整剂频次编号" },
                    { "rxFrquName", "处方整剂频次名称" },
                    { "rxDosunt", "处方整剂剂量单位" },
                    { "rxDoscnt", "处方整剂单次剂量数" },
                    { "rxDrordDscr", "处方整剂医嘱说明" },
                    { "valiDays", "处方有效天数" },
                    { "valiEndTime", "有效截止时间" },
                    { "reptFlag", "复用使用标志" },
                    { "maxReptCnt", "最大复用次数" },
                    { "reptdCnt", "已复用次数" },
                    { "minInrvDays", "使用最小间隔天数" },
                    { "rxTypeCode", "处方类别编号" },
                    { "rxTypeName", "处方类别名称" },
                    { "longRxFlag", "长期处方标志" },
                });
                var dtRxOtpinfo = SkqModel.ToDataTable(_i7105Model.rxOtpinfo, new Dictionary<string, string>
                {
                    { "medType", "医疗类别" },
                    { "iptOpNo", "住院/门诊号" },
                    { "otpIptFlag", "门诊住院标志" },
                    { "patnName", "患者姓名" },
                    { "patnAge", "年龄" },
                    { "patnHgt", "患者身高" },
                    { "patnWt", "患者体重" },
                    { "gend", "性别" },
                    { "gesoVal", "妊娠(孕周)" },
                    { "nwbFlag", "新生儿标志" },
                    { "nwbAge", "新生儿日月龄" },
                    { "suckPrdFag", "哺乳期标志" },
                    { "algsHis", "过敏史" },
                    { "insutype", "险种类型" },
                    { "prscDeptName", "开方科室名称" },
                    { "prscDrName", "开方医师姓名" },
                    { "pharName", "药师姓名" },
                    { "pharChkTime", "药师审方时间" },
                    { "mdtrtTime", "就诊时间" },
                    { "diseCodg", "病种编码" },
                    { "diseName", "病种名称" },
                    { "spDiseFlag", "是否特殊病种" },
                    { "maindiagCode", "主诊断代码" },
                    { "maindiagName", "主诊断名称" },
                    { "diseCondDscr", "病情描述" },
                    { "fstdiagFlag", "是否初诊" },
                });
                // The two list members go through ToSkqDataTable instead of ToDataTable. Each
                // resulting table binds straight to its own grid without any key/value merging.
                var dtrxDetlList = SkqModel.ToSkqDataTable(_i7105Model.rxDetlList, new Dictionary<string, string>
                {
                    { "medListCodg", "医保编码" },
                    { "fixmedinsHilistId", "项目编码" },
                    { "hospPrepFlag", "院内制剂标志" },
                    { "rxItemTypeCode", "处方项目分类代码" },
                    { "rxItemTypeName", "处方项目分类名称" },
                    { "tcmdrugTypeName", "中药类别名称" },
                    { "tcmdrugTypeCode", "中药类别代码" },
                    { "tcmherbFoote", "草药脚注" },
                    { "mednTypeCode", "药物类型代码" },
                    { "mednTypeName", "药物类型" },
                    { "mainMedcFlag", "主要用药标志" },
                    { "urgtFlag", "加急标志" },
                    { "basMednFlag", "基本药物标志" },
                    { "impDrugFlag", "是否进口药品" },
                    { "drugProdname", "药品商品名" },
                    { "gennameCodg", "通用名编码" },
                    { "drugGenname", "药品通用名" },
                    { "drugDosform", "药品剂型" },
                    { "drugSpec", "药品规格" },
                    { "prdrName", "生厂厂家" },
                    { "drugPric", "药品单价" },
                    { "drugSumamt", "药品总金额" },
                    { "medcWayCodg", "用药途径代码" },
                    { "medcWayDscr", "用药途径描述" },
                    { "medcBegntime", "用药开始时间" },
                    { "medcEndtime", "用药结束时间" },
                    { "medcDays", "用药天数" },
                    { "drugCnt", "药品发药数量" },
                    { "drugDosunt", "药品发药单位" },
                    { "sinDoscnt", "单次用量" },
                    { "sinDosunt", "单次剂量单位" },
                    { "usedFrquCodg", "使用频次编码" },
                    { "usedFrquName", "使用频次名称" },
                    { "drugTotlcnt", "用药总量" },
                    { "drugTotlcntEmp", "用药总量单位" },
                    { "hospApprFlag", "医院审批标志" },
                });
                var rxDiseLists = SkqModel.ToSkqDataTable(_i7105Model.rxDiseList, new Dictionary<string, string>
                {
                    { "diagType", "诊断类别" },
                    { "maindiagFlag", "主诊断标志" },
                    { "diagSrtNo", "诊断排序号" },
                    { "diagCode", "诊断代码" },
                    { "diagName", "诊断名称" },
                    { "diagDept", "诊断科室" },
                    { "diagDrNo", "诊断医生编码" },
                    { "diagDrName", "诊断医生姓名" },
                    { "diagTime", "诊断时间" },
                    { "tcmDiseCode", "中医病名代码" },
                    { "tcmDiseName", "中医病名名称" },
                    { "tcmsympCode", "中医症候代码" },
                    { "tcmsymp", "中医症候" },
                });

                // Passes the diagnosis table by ref, with the 诊断类别 label paired with the DIAG_TYPE
                // dictionary code, before the table is bound to myC1FlexGrid2.
                MyYbPublic.GetYbDictMc(ref rxDiseLists, new Dictionary<string, string>
                {
                    { "诊断类别", "DIAG_TYPE" },
                });

                foreach (DataRow dataRow in dtall.Rows)
                {
                    // ItemArray values are assigned by column position. The prescription-level
                    // rows therefore fill the same KEY and VALUE columns as the patient rows and
                    // are listed after them.
                    dtRxOtpinfo.Rows.Add(dataRow.ItemArray);
                }

                // Removes rows whose KEY names one of the nested members, because those
                // collections are shown in their own grids. Select returns an array, so removing
                // rows while looping over it does not disturb the loop. This filter must run
                // before the rename below, because it refers to the column by the name KEY.
                var dataRows = dtRxOtpinfo.Select("KEY='rxDetlList' OR KEY='rxOtpinfo' OR KEY='rxDiseList'");
                foreach (var dataRow in dataRows)
                {
                    dtRxOtpinfo.Rows.Remove(dataRow);
                }


                // Renamed only after filtering. The new names become the column headers of the
                // left grid.
                dtRxOtpinfo.Columns["KEY"].ColumnName = "项目名称";
                dtRxOtpinfo.Columns["VALUE"].ColumnName = "项目值";

                // Runs on the merged table, by ref. Each of the item labels 医疗类别, 性别 and 险种类型 is
                // paired with a dictionary code.
                ChufangDict.GetYBDictValue(ref dtRxOtpinfo, new Dictionary<string, string> { { "医疗类别", "med_type" }, { "性别", "gend" }, { "险种类型", "insutype" } });

                // Following the designer layout, myC1FlexGrid3 sits in the left 处方信息 panel,
                // myC1FlexGrid1 in 处方项目明细 and myC1FlexGrid2 in 诊断明细.
                myC1FlexGrid3.C1GridCs(dtRxOtpinfo);
                myC1FlexGrid1.C1GridCs(dtrxDetlList);
                myC1FlexGrid2.C1GridCs(rxDiseLists);
            }
        }
    }
}
