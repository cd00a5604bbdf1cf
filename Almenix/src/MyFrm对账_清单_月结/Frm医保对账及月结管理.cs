/*
 * Runs a docked form for reconciling medical-insurance settlements and managing monthly
 * settlement. The constructor shows or hides tabs and buttons for the configured insurance
 * interface type, then builds the main grid's column models from _dictCols. Load prepares the
 * summary columns, combo boxes and search fields, then runs the first query. AllQuery fetches
 * settlement rows and grouped data, adds name and local/remote columns, binds the grids and resets
 * the filters. It then rebuilds the per-category totals with SumFlhz, which C有效数据汇总_CheckedChanged
 * regroups by the ticked check boxes. combo_TextChange turns the filter combos into a
 * BindingSource filter over the fetched rows.
 */
using C1.Win.C1FlexGrid;
using Almenix.MyClass;
using SkqExtensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.C1Grid;
using ZnCommon.Model;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using ZnHisInterface;
using ZnHisInterface.YbSeting;
using Almenix.My医保一码付.MyClass;

namespace Almenix.MyFrm对账_清单_月结
{
    public partial class Frm医保对账及月结管理 : DockContent
    {
        readonly RunSqlCommon _runsql = new RunSqlCommon();

        /// <summary>
        /// Replaced on every AllQuery through an out parameter, and its column names are
        /// upper-cased there; the grid and all filters reach it through _bsQuery, and YbdzFz can
        /// replace it again by ref.
        /// </summary>
        DataTable _dtQuery = new DataTable();//保存查询数据
        readonly BindingSource _bsQuery = new BindingSource();//绑定_dtQuery
        /// <summary>
        /// Filled by the same fetch as _dtQuery and shown in myC1FlexGrid2.
        /// </summary>
        DataTable _dtFz = new DataTable();//保存获取的分组数据 -- 会改变

        /// <summary>
        /// Rebuilt by SumFlhz on each AllQuery, with one row per clearing agency, insurance type,
        /// clearing type and medical type; C有效数据汇总_CheckedChanged merges these rows into coarser
        /// groups.
        /// </summary>
        DataTable _dtFlhz = new DataTable();//按险种类型，清算类别，医疗类别分类后的分组数据

        DataTable _dtFyjsqd;//费用结算清单
        DataTable _dtGjYjb;//国家医疗保险版
        readonly BindingSource _bsFyjsqd = new BindingSource();
        readonly BindingSource _bsGjYjb = new BindingSource();

        //医保对明细账相关
        readonly BindingSource _bsDzmx = new BindingSource();

        readonly GuoJiaHisInterface _guoJiaHisInterface = new GuoJiaHisInterface();

        /// <summary>
        /// Key is the settlement field; value is the header text, optionally followed by a comma
        /// and an alignment mark, where 右 gives right, 中 gives centre and no mark gives left
        /// alignment.
        /// </summary>
        readonly Dictionary<string, string> _dictCols = new Dictionary<string, string>()//根据功能设计需要的字段
        {
            {"id","标识" },
            {"mzd","类别,中" },
            {"setl_time","结算时间,中" },
            {"ipt_otp_no","HIS单据号,中" },
            {"psn_name","人员姓名,中" },
            {"certno","证件号码" },
            {"gend","性别,中" },
            {"age","年龄" },
            {"mdtrt_id","就诊ID" },
            {"setl_id","结算ID" },
            {"psn_no","人员编号" },
            {"clr_type","清算类别" },
            {"insutype","险种类型" },
            {"psn_type","人员类别" },
            {"med_type","医疗类别" },
            {"medfee_sumamt","医疗费总额,右" },
            {"hifp_pay","统筹基金支出,右" },
            {"cvlserv_pay","公务员医疗补助,右" },
            {"hifes_pay","补充医疗保险,右" },
            {"hifmi_pay","居民大病保险,右" },
            {"hifob_pay","职工大额医疗,右" },
            {"maf_pay","医疗救助基金,右" },
            {"hosp_part_amt","医院负担金额,右" },
            {"oth_pay","其他支出,右" },
            {"fund_pay_sumamt","基金支付总额,右" },
            {"psn_part_amt","个人负担总金额,右" },
            {"acct_pay","个人账户支出,右" },
            {"psn_cash_pay","个人现金支出,右" },
            {"acct_mulaid_pay","个人账户共济支付,右" },
            {"hifdm_pay","伤残保障基金支出,右" },
            {"medIns_wallet_pay","钱包支付金额,右" },
            {"medins_setl_id","医药机构结算ID" },
            {"clr_optins_cnname","清算机构" },
            {"clr_way","清算方式" },
            {"lxdh","联系电话,中" },
            {"opter_name","经办人,中" },
            {"insuplc_admdvs_cnname","参保地" },
            {"insuplc_admdvs_byd","本异地,中" },
            {"FixmedinsTrnsSn","一码付支付ID,中" },
            {"ReturnFixmedinsTrnsSn","一码付退款ID,中" },
            {"refd_setl_flag","结算,中" }
        };//国家结算字段
        /// <summary>
        /// Built once in the constructor from _dictCols and used by AllQuery to lay out
        /// myC1FlexGrid1.
        /// </summary>
        readonly List<C1GridColumnModel> _gridDz;

        /// <summary>
        /// Filled in Load with every value of YbFyJsOrDzClass._dictGjJsNum, followed by 结算笔数 and
        /// 医保认可费用总额.
        /// </summary>
        string[] _fzhjCols;//分组汇总列

        public Frm医保对账及月结管理()
        {
            InitializeComponent();
            // Setting Parent to null detaches a tab page from its tab control; all region-specific
            // tabs are detached first so each branch below only re-attaches what its interface
            // type needs.
            tab医保费用清单.Parent = null;
            tab医保费用月结算.Parent = null;
            tab陕西月结申报查询.Parent = null;
            tab河北月结数据查询.Parent = null;
            tab医保后台结算明细.Parent = null;
            B月结单打印.Visible = false;
            L地域.Visible = false;
            C地域.Visible = false;
            B月结单申请撤销.Visible = false;
            B异地医保对明细账.Visible = false;
            B修复中心多_冲正.Visible = false;
            B清单按月医保查询.Visible = false;

            // Registers the 一码付 button with YmfApi, handing it GetSelDr as a callback.
            YmfApi.AddButton(B一码付, GetSelDr);
            // Interface types not matched by any branch keep only the tabs that were not detached
            // above, and all the optional buttons stay hidden.
            if (YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.GuiLinCity || YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.GuiLinCityOriginal)
            {
                tab医保费用清单.Parent = tabControl1;
            }
            else if (YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.JiLin)
            {
                tab医保费用清单.Parent = tabControl1;
                B异地医保对明细账.Visible = true;
            }
            else if (YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.BeiJing)//北京市医保
            {
                // BeiJing uses the monthly settlement tab instead of detailed reconciliation, and
                // it hides the total reconciliation and settlement-flag editing commands.
                tab医保费用月结算.Parent = tabControl1;
                tab医保费用对明细账.Parent = null;
                B月结单打印.Visible = true;
                L地域.Visible = true;
                C地域.Visible = true;
                B医保对总账.Visible = false;
                B月结单申请撤销.Visible = true;

                B修改结算标识.Visible = false;
                toolStripMenuItem2.Visible = false;
            }
            else if (YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.ShanXi)//山西省
            {
                tab医保费用月结算.Parent = tabControl1;
                tab医保后台结算明细.Parent = tabControl1;
                // The ShanXi declaration query tab goes into the inner myTabControl2, not the main
                // tabControl1.
                tab陕西月结申报查询.Parent = myTabControl2;
                B月结单申请撤销.Visible = true;
                B月结单打印.Visible = true;
                B修复中心多_冲正.Visible = true;
            }
            else if (YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.HeBei)//HeBei
            {
                tab医保费用月结算.Parent = tabControl1;
                tab河北月结数据查询.Parent = myTabControl2;
                // HeBei swaps the monthly declaration tab for its own monthly data query tab.
                tab月结算申报.Parent = null;
            }
            else if (YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.HaiNanJinZhong)
            {
                tab医保费用清单.Parent = tabControl1;
                B异地医保对明细账.Visible = true;
                B清单按月医保查询.Visible = true;
            }


            _gridDz = new List<C1GridColumnModel>();
            // For example, "医疗费总额,右" splits into two parts and gives a right-aligned column
            // MEDFEE_SUMAMT, while "证件号码" gives one part and a left-aligned CERTNO; upper-cased
            // keys match the upper-cased columns of _dtQuery.
            foreach (KeyValuePair<string, string> keyValuePair in _dictCols)//医保结算字段
            {
                string[] colss = keyValuePair.Value.Split(',');
                if (colss.Length == 1)
                    _gridDz.Add(new C1GridColumnModel(false, keyValuePair.Key.ToUpper(), colss[0], 100,
                        TextAlignEnum.LeftCenter, ZnDatabaseConnection.Model.SkqEnum.C1gridFromat.T));
                else if (colss.Length > 1)
                    _gridDz.Add(new C1GridColumnModel(false, keyValuePair.Key.ToUpper(), colss[0], 100,
                        colss[1] == "右" ? TextAlignEnum.RightCenter :
                        colss[1] == "中" ? TextAlignEnum.CenterCenter : TextAlignEnum.LeftCenter, ZnDatabaseConnection.Model.SkqEnum.C1gridFromat.T));
            }
        }
        /// <summary>
        /// 读入完成查询一次
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Summary column names come from the values of _dictGjJsNum plus the count and
            // approved-total columns.
            List<string> fzhjCols = new List<string>();
            foreach (var d in YbFyJsOrDzClass._dictGjJsNum)
            {
                fzhjCols.Add(d.Value);
            }
            fzhjCols.Add("结算笔数");
            fzhjCols.Add("医保认可费用总额");
            _fzhjCols = fzhjCols.ToArray();

            // Each paging control gets the method it calls to reload its tab.
            myPage1._dataRefresh = R医保后台结算明细;
            myPage2._dataRefresh = R陕西月结申报查询;
            myPage3._dataRefresh = R河北月结查询;

            // The region combo starts at 本地, which AllQuery passes to the fetch and copies into
            // every BeiJing row.
            C地域.Text = "本地";
            MyYbPublic.SetYbdmCombo("clr_type", C清算类别, false);
            MyYbPublic.SetYbdmCombo("clr_way", C清算方式, true);
            MyYbPublic.SetYbdmCombo("med_type", T医疗类别1, true);
            MyYbPublic.SetYbdmCombo("insutype", T险种类型1, true);
            comboBox1.Text = comboBox1.GetItemText(comboBox1.Items[0]);
            textBox1.Text = IybPublic._jgBm;
            myDateTime102.StrRq = "本年";
            // The text search box works over _bsQuery; _fiels lists the fields it searches, and
            // BeiJing leaves out ipt_otp_no.
            myTextBoxButtonBsQuery1._bs = _bsQuery;

            if (YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.BeiJing)//北京市医保
            {
                // Runs after the constructor has already built _gridDz from _dictCols.
                _dictCols.Remove("id");
                _dictCols.Remove("ipt_otp_no");
                myTextBoxButtonBsQuery1._fiels =
                    new[] { "mdtrt_id", "setl_id", "psn_no", "psn_name", "medins_setl_id" };
            }
            else
            {
                myTextBoxButtonBsQuery1._fiels =
                    new[] { "ipt_otp_no", "mdtrt_id", "setl_id", "psn_no", "psn_name", "medins_setl_id" };
            }


            // Runs the first query as soon as the form loads.
            B开始查询_Click(sender, e);
        }

        private void B开始查询_Click(object sender, EventArgs e)
        {
            // AllQuery runs first, then the monthly settlement and local list queries run with
            // null arguments.
            AllQuery();
            B月结单查询_Click(null, null);
            B清单本地查询_Click(null, null);
        }

        /// <summary>
        /// 再次查询
        /// </summary>
        public void AllQuery()
        {
            myDateTime101.dateTimePicker1.Enabled = false;
            myDateTime101.dateTimePicker1.Enabled = true;
            myDateTime101.dateTimePicker2.Enabled = false;
            myDateTime101.dateTimePicker2.Enabled = true;

            MyC1GridClass.C1GridQueryCs(_bsDzmx, myC1FlexGrid7);
            MyC1GridClass.C1GridQueryCs(_bsQuery, myC1FlexGrid1);
            // Replaces both _dtQuery and _dtFz with data for the selected region and the two
            // picker dates.
            YbFyJsOrDzClass.Get获取对账数据(C地域.Text, myDateTime101.dateTimePicker1.Value, myDateTime101.dateTimePicker2.Value, out _dtQuery, out _dtFz);
            // DataTable column lookups and filter expressions ignore case, so later lower-case
            // names such as refd_setl_flag still resolve after this step.
            foreach (DataColumn dataColumn in _dtQuery.Columns)
            {
                dataColumn.ColumnName = dataColumn.ColumnName.ToUpper();
            }
            string[] colsxzqh = new[] { "CLR_OPTINS", "INSUPLC_ADMDVS" };
            // Only CLR_OPTINS_CNNAME is tested, so all three derived columns are added together or
            // not at all.
            if (!_dtQuery.Columns.Contains("CLR_OPTINS_CNNAME"))
            {
                _dtQuery.Columns.Add("CLR_OPTINS_CNNAME", typeof(string));
                _dtQuery.Columns.Add("INSUPLC_ADMDVS_CNNAME", typeof(string));
                _dtQuery.Columns.Add("INSUPLC_ADMDVS_BYD", typeof(string));
            }
            // Caches one name lookup per code across both columns and all rows, so each distinct
            // code is resolved only once per query.
            Dictionary<string, string> dictXzqh = new Dictionary<string, string>();
            for (int i = 0; i < _dtQuery.Rows.Count; i++)
            {
                DataRow dataRow = _dtQuery.Rows[i];
                foreach (string v in colsxzqh)
                {
                    string val = dataRow[v].ToStrTrim();
                    if (!dictXzqh.ContainsKey(val))
                    {
                        dictXzqh.Add(val, MyYbPublic.GetSyDictMcByXzqh(val, true));
                    }

                    // The code is followed by a dot and the looked-up name, so code A with name B
                    // becomes "A.B".
                    dataRow[v + "_CNNAME"] = val + "." + dictXzqh[val];
                }

                // BeiJing rows all take the region combo text; for other types, an empty insured
                // region or one found in IybPublic._bdybcbqh counts as 本地 and anything else as 异地.
                if (YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.BeiJing)//北京市医保
                {
                    dataRow["INSUPLC_ADMDVS_BYD"] = C地域.Text.Trim();
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(dataRow["INSUPLC_ADMDVS"].ToStrTrim()) ||
                                        IybPublic._bdybcbqh.Contains(dataRow["INSUPLC_ADMDVS"].ToStrTrim()))//空是本地
                        dataRow["INSUPLC_ADMDVS_BYD"] = "本地";
                    else
                        dataRow["INSUPLC_ADMDVS_BYD"] = "异地";
                }
            }
            // Binding happens only after the derived columns are filled, so the grid sees the
            // complete rows.
            _bsQuery.DataSource = _dtQuery;

            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsQuery, _gridDz);
            C1GridSet.C1GridCs(myC1FlexGrid1);
            C1GridSet.C1GridCs(myC1FlexGrid2, _dtFz);
            // Editing is enabled so that rows of the group summary can be selected.
            myC1FlexGrid2.AllowEditing = true; //分组汇总也能选择

            //查询相关
            myTextBoxButtonBsQuery1.textBoxFront.Text = "";
            // Maps settlement fields to the filter combos that SetGjJsCombo fills from the values
            // found in _dtQuery.
            Dictionary<string, ComboBox> cbox = new Dictionary<string, ComboBox>()//下拉框需要根据字段barbtypeyb来判断是下拉框还是文本框
            {//医保下拉的值
                {"opter_name",C经办人},
            {"clr_type",t清算类别},
            {"insutype",t险种类型},
            {"med_type",t医疗类别},
                {"clr_optins",t清算机构 }

            };
            GuoJiaMzZyClass.SetGjJsCombo(_dtQuery, cbox, true);

            // ClearQueryValue sets 结算标识 to 正常 before the filter is applied, so after each query
            // only rows with refd_setl_flag '0' are listed.
            ClearQueryValue();
            combo_TextChange(null, null);

            // The value GetMonthBeginTime returns for the range start seeds all three month
            // pickers, including the one for monthly application.
            DateTime myDateTimePicker1Value = ZnCommon.ZnClass.ZnGeneral.GetMonthBeginTime(myDateTime101.dateTimePicker1.Value);
            myDateTimePicker1.Value = myDateTimePicker1Value;
            myDateTimePicker2.Value = myDateTimePicker1Value;
            //月结申请
            myDateTimePicker3.Value = myDateTimePicker1Value;

            // Must follow the fetch above, because SumFlhz reads _dtQuery and the picker range;
            // the check-box handler then regroups the fresh result.
            _dtFlhz = SumFlhz();

            C有效数据汇总_CheckedChanged(null, null);
        }
        private DataTable SumFlhz()
        {
            // Starts from the grouping table GetFzTable returns, and returns it with no rows when
            // there is no data or no refd_setl_flag column.
            DataTable dtfz = YbFyJsOrDzClass.GetFzTable(true);
            if (_dtQuery == null || _dtQuery.Rows.Count <= 0 || !_dtQuery.Columns.Contains("refd_setl_flag"))
                return dtfz;
            // Keeps only rows with refd_setl_flag '0' whose setl_time falls within whole days of
            // the range, from 00:00:00 on the start date to 23:59:59 on the end date.
            DataRow[] dataRows = _dtQuery.Select(string.Format(@"setl_time>='{0}' AND setl_time<='{1}' and refd_setl_flag='0'",
                myDateTime101.dateTimePicker1.Text + " 00:00:00", myDateTime101.dateTimePicker2.Text + " 23:59:59"));
            foreach (DataRow dataRow in dataRows)
            {
                string clrType = dataRow["clr_type"].ToStrTrim(), clrOptins = dataRow["clr_optins"].ToStrTrim(), insuType = dataRow["insutype"].ToStrTrim(), medType = dataRow["med_type"].ToStrTrim();
                // Looks up the group matching all four keys; when none is found, a new group is
                // created with the current range dates.
                DataRow[] drFz = dtfz.Select("清算经办机构='" + clrOptins + "' and 险种类型='" + insuType + "' and 清算类别='" + clrType + "' and 医疗类别='" + medType + "'");
                DataRow drz;
                if (drFz.Length == 0)
                {
                    drz = dtfz.NewRow();
                    drz["清算经办机构"] = clrOptins;
                    drz["险种类型"] = insuType;
                    drz["清算类别"] = clrType;
                    drz["医疗类别"] = medType;
                    drz["开始时间"] = myDateTime101.dateTimePicker1.Value.ToDateString();
                    drz["结束时间"] = myDateTime101.dateTimePicker2.Value.ToDateString();
                    dtfz.Rows.Add(drz);
                }
                else
                    drz = drFz[0];
                // Counts the row, then hands the row and its group to SumFy by ref, so three rows
                // sharing all four keys give one group with 结算笔数 3.
                drz["结算笔数"] = drz["结算笔数"].ToInt() + 1;
                YbFyJsOrDzClass.SumFy(dataRow, ref drz);
            }
            return dtfz;
        }

        private void C有效数据汇总_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing agency and the two dates are always grouping columns; each ticked box adds
            // one more, and unticked dimensions are merged together.
            DataTable dt = new DataTable();
            dt.Columns.Add("开始时间"); dt.Columns.Add("结束时间");
            dt.Columns.Add("清算经办机构");
            if (check清算类别.Checked) dt.Columns.Add("清算类别");
            if (check险种类型.Checked) dt.Columns.Add("险种类型");
            if (check医疗类别.Checked) dt.Columns.Add("医疗类别");

            // The table is passed to GetFzFyTable by ref before any rows are added.
            YbFyJsOrDzClass.GetFzFyTable(ref dt);

            // For example, with only 险种类型 ticked, two _dtFlhz rows that share agency and insurance
            // type but differ in medical type fold into one row, so counts of 2 and 3 give 5.
            foreach (DataRow drFlhz in _dtFlhz.Rows)
            {
                string filter = string.Format("清算经办机构='{0}'", drFlhz["清算经办机构"]);
                if (check险种类型.Checked) filter += string.Format(" and 险种类型='{0}'", drFlhz["险种类型"]);
                if (check清算类别.Checked) filter += string.Format(" and 清算类别='{0}'", drFlhz["清算类别"]);
                if (check医疗类别.Checked) filter += string.Format(" and 医疗类别='{0}'", drFlhz["医疗类别"]);
                DataRow[] dataRows = dt.Select(filter);
                DataRow dataRow;
                if (dataRows.Length == 0)
                {
                    dataRow = dt.NewRow();
                    dataRow["清算经办机构"] = drFlhz["清算经办机构"];

                    if (dt.Columns.Contains("险种类型"))
                        dataRow["险种类型"] = drFlhz["险种类型"];
                    if (dt.Columns.Contains("清算类别"))
                        dataRow["清算类别"] = drFlhz["清算类别"];
                    if (dt.Columns.Contains("医疗类别"))
                        dataRow["医疗类别"] = drFlhz["医疗类别"];

                    // Dates come from the first source row that creates the group.
                    dataRow["开始时间"] = drFlhz["开始时间"];
                    dataRow["结束时间"] = drFlhz["结束时间"];

                    dt.Rows.Add(dataRow);
                }
                else
                    dataRow = dataRows[0];
                dataRow["结算笔数"] = dataRow["结算笔数"].ToInt() + drFlhz["结算笔数"].ToInt();
                dataRow["医保认可费用总额"] = dataRow["医保认可费用总额"].ToDecimal() + drFlhz["医保认可费用总额"].ToDecimal();//不用减  
                // Each amount column named in _dictGjJsNum is added the same way as the count and
                // the approved total.
                foreach (KeyValuePair<string, string> dictGj in YbFyJsOrDzClass._dictGjJsNum)
                {
                    dataRow[dictGj.Value] = dataRow[dictGj.Value].ToDecimal() + drFlhz[dictGj.Value].ToDecimal();
                }
            }
            // Also runs at the end of AllQuery, so the regrouped view always reflects the latest
            // _dtFlhz.
            C1GridSet.C1GridCs(myC1FlexGrid9, dt);
        }

        #region

        private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Calls MyC1FlexGridRowColor with a NotEqual comparison of refd_setl_flag against "0"
            // and the colour red.
            MyC1GridClass.MyC1FlexGridRowColor(myC1FlexGrid1, e, ZnDatabaseConnection.Model.SkqEnum.Compare.NotEqual, "refd_setl_flag", Color.Red, "0");
        }
        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 查询相关
        /// </summary>
        private void myTextBoxButtonBsQuery1_TextBoxChanged(object sender, EventArgs e)
        {
            // A new text search clears the combo filters and sets 结算标识 to 全部, unlike
            // ClearQueryValue, which sets 正常.
            t清算类别.Text = "";
            t险种类型.Text = "";
            t医疗类别.Text = "";
            t清算机构.Text = "";
            t结算标识.Text = "全部";

            _bsDzmx.MoveFirst(); //第一个
        }

        private void ClearQueryValue()
        {
            //清除查询
            myTextBoxButtonBsQuery1.textBoxFront.Text = "";

            t清算类别.Text = "";
            t险种类型.Text = "";
            t医疗类别.Text = "";
            t清算机构.Text = "";

            C经办人.Text = "";
            // 正常 makes combo_TextChange add refd_setl_flag='0', so only normal settlements remain
            // visible.
            t结算标识.Text = "正常";
        }

        private void combo_TextChange(object sender, EventArgs e)
        {
            myTextBoxButtonBsQuery1.textBoxFront.Text = "";
            // The "1=1" seed lets every condition be appended with " and"; for example, insurance
            // type X with 作废 gives "1=1 and insutype='X' and refd_setl_flag<>'0'", while 全部 adds
            // no flag condition.
            string str = "1=1";
            string str1 = t清算类别.Text.Trim();
            if (!string.IsNullOrWhiteSpace(str1)) str += string.Format(" and clr_type='{0}'", str1);
            str1 = t险种类型.Text.Trim();
            if (!string.IsNullOrWhiteSpace(str1)) str += string.Format(" and insutype='{0}'", str1);
            str1 = t医疗类别.Text.Trim();
            if (!string.IsNullOrWhiteSpace(str1)) str += string.Format(" and med_type='{0}'", str1);
            str1 = t清算机构.Text.Trim();
            if (!string.IsNullOrWhiteSpace(str1)) str += string.Format(" and clr_optins='{0}'", str1);

            // The operator condition is added only when the fetched data has that column.
            if (_dtQuery.Columns.Contains("opter_name"))
            {
                str1 = C经办人.Text.Trim();
                if (!string.IsNullOrWhiteSpace(str1)) str += string.Format(" and opter_name='{0}'", str1);
            }
            string sstr = t结算标识.Text;
            if (_dtQuery.Columns.Contains("refd_setl_flag"))
            {
                if (sstr == "正常")
                    str += string.Format(" and refd_setl_flag='0'");
                else if (sstr == "作废")
                    str += string.Format(" and refd_setl_flag<>'0'");
            }

            // The filter is applied to _bsQuery, and so to the main grid, not to _dtQuery itself.
            _bsQuery.Filter = str;
            _bsDzmx.MoveFirst();
        }

        /// <summary>
        /// 按天对账
        /// </summary>
        private void BB医保对总账_Click(object sender, EventArgs e)
        {
            // Needs fetched rows; an empty result only shows a prompt.
            if (_dtQuery.Rows.Count == 0)
            {
                SkqMess.Message("查询后继续！");
                return;
            }

            // Stops whenever IsDayDj returns false for the picker range and rows.
            if (!YbFyJsOrDzClass.IsDayDj(myDateTime101, _dtQuery))
                return;

            // Filters are cleared first so that YbdzFz works on the whole table; because _dtQuery
            // is passed by ref, the call may replace the table behind _bsQuery.
            ClearQueryValue();
            _bsQuery.RemoveFilter();
            DataTable dtBs = YbFyJsOrDzClass.YbdzFz(myDateTime101.dateTimePicker1.Value, myDateTime101.dateTimePicker2.Value, ref _dtQuery);//明细

            // The result is shown in a modal window, which is disposed after it closes.
            Frm医保对账Brow frmYbdzBrow = new Frm医保对账Brow(dtBs);
            frmYbdzBrow.ShowDialog();
            frmYbdzBrow.Dispose();
        }

        #endregion

        /// <summary>
        /// Control fields for the form; the constructor attaches or detaches the tab pages among
        /// them by setting Parent, and it hides or shows the buttons by setting Visible.
        /// </summary>
        private IContainer components = null;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyPanel myPanel1;
        private ToolStrip toolStrip1;
        private ToolStripButton B开始查询;
        private ToolStripButton B返回系统;
        private ToolStripButton B医保对总账;
        private ToolStripButton B结算信息;
        private MyDateTime10 myDateTime101;
        private MyTabControl tabControl1;
        private TabPage tab医保费用对总账;
        private TabPage tab医保费用清单;
        private Panel panel2;
        private ToolStripLabel L地域;
        private ToolStripComboBox C地域;
        private Panel panel3;
        private ToolStripSeparator toolStripSeparator1;
        private MyC1FlexGrid myC1FlexGrid3;
        private MyPanel myPanel2;
        private ToolStrip toolStrip2;
        private ToolStripButton B结算清单申请;
        private ToolStripButton B清单本地查询;
        private ToolStripButton toolStripButton7;
        private Panel panel4;
        private Label label1;
        private ToolStripDropDownButton B辅助功能;
        private ToolStripMenuItem B取消门诊结算;
        private MyTabControl myTabControl1;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private MyC1FlexGrid myC1FlexGrid2;
        private TabPage tab医保费用月结算;
        private MyC1FlexGrid myC1FlexGrid4;
        private MyPanel myPanel3;
        private ToolStrip toolStrip3;
        private ToolStripButton B月结算申请;
        private ToolStripButton B月结单打印;
        private ToolStripButton toolStripButton4;
        private Panel panel1;
        private Label label2;
        private Panel panel5;
        private ComboBox C清算方式;
        private Label label4;
        private ComboBox C清算类别;
        private Label label6;
        private ToolStripButton B月结单查询;
        private MyTabControl myTabControl2;
        private TabPage tab月结算申报;
        private TabPage tab陕西月结申报查询;
        private MyC1FlexGrid myC1FlexGrid5;
        private TabPage tab河北月结数据查询;
        private MyC1FlexGrid myC1FlexGrid6;
        private Panel panel7;
        private Label label7;
        private Label label5;
        private Button B河北月结核定完成状态;
        private ComboBox comboBox1;
        private Button B河北月结数据确认和审核;
        private CheckBox checkBox1;
        private TextBox textBox1;
        private Label label10;
        private Button B河北月结明细查询;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem B修改结算标识;
        private Panel panel6;
        private MyTextBoxButtonBsQuery myTextBoxButtonBsQuery1;
        private Label label11;
        private Label label15;
        private ComboBox t结算标识;
        private Label label12;
        private ComboBox t医疗类别;
        private Label label14;
        private ComboBox t险种类型;
        private Label label16;
        private ToolStripButton B月结单申请撤销;
        private TabPage tab医保费用对明细账;
        private MyC1FlexGrid myC1FlexGrid7;
        private ToolStrip toolStrip5;
        private ToolStripButton B修复中心多_冲正;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton10;
        private ToolStripButton toolStripButton11;
        private ToolStripButton toolStripButton12;
        private ToolStripComboBox toolStripComboBox1;
        private ToolStripButton B清单申请撤销;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem 删除结算明细ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton B清单打印;
        private ComboBox t清算机构;
        private Label label17;
        private DateTimePicker myDateTimePicker3;
        private DateTimePicker myDateTimePicker2;
        private DateTimePicker myDateTimePicker1;
        private ComboBox comboBox3;
        private Label label19;
        private TabPage tab医保后台结算明细;
        private MyC1FlexGrid myC1FlexGrid8;
        private Panel panel8;
        private Label label22;
        private MyTextBox T人员编号;
        private Label label20;
        private MyTextBox T就诊ID;
        private MyDateTime10 myDateTime103;
        private MyDateTime10 myDateTime102;
        private Label label24;
        private MyTextBox T结算ID;
        private ComboBox comboBox4;
        private Label label26;
        private ComboBox T险种类型1;
        private Label TSADFAFDA;
        private ComboBox T医疗类别1;
        private Label label23;
        private ToolStripButton B异地医保对明细账;
        private ComboBox t清算类别;
        private ToolStripButton B清单按月医保查询;
        private Label label27;
        private SplitContainer splitContainer1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private MyC1FlexGrid myC1FlexGrid9;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem B本异地参保区划设置;
        private ZnHisInterface.MyPage.MyPage myPage1;
        private ZnHisInterface.MyPage.MyPage myPage2;
        private ZnHisInterface.MyPage.MyPage myPage3;
        private ToolStripDropDownButton B打印;
        private ToolStripMenuItem BB打印结算单;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem B打印对账汇总单;
        private ToolStripSplitButton B医保费用对明细账;
        private ToolStripMenuItem B自定清算类别对明细账;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem B获取所有医保费用明细;
        private ComboBox C经办人;
        private Label label3;
        private Panel panel9;
        private CheckBox check医疗类别;
        private CheckBox check清算类别;
        private CheckBox check险种类型;
        private Label label8;
        private ToolStripSplitButton B一码付;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem B修改行政区划;
    }
}
