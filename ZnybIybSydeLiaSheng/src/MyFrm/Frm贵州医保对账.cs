/*
 * Queries the settlement detail records for a chosen date range through the HIS interface call
 * "46" and shows them in the detail grid with a totals row. It then groups those rows by clearing
 * category into the summary table `_dtFz`, which the second grid shows. The selected summary row
 * is handed to `Frm医保对账申请` for reconciliation. `_dtFz` gets its columns once on Load and is
 * cleared and refilled on each query, so a query has to run before a summary row can be
 * reconciled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeldeDor.EldeRex;
using ZnCommon.MyControl;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using SkqExtensions;

namespace ZnybIybSydeLiaSheng.MyFrm
{
    public partial class Frm贵州医保对账 : DockContent
    {
        /// <summary>
        /// Replaced on every detail query; `Sum` reads it, so it is null until the first query.
        /// </summary>
        private DataTable _dtMx;
        private DataTable _dtFz;
        /// <summary>
        /// Static, so every instance of this form shares it.
        /// </summary>
        private static readonly HisInterfac _hisInterfac = new HisInterfac();
        private readonly BindingSource _bsMx = new BindingSource();
        private readonly BindingSource _bsFz = new BindingSource();
        /// <summary>
        /// Columns totalled by `AddRowHj` in the detail grid's totals row.
        /// </summary>
        private string[] _sumA = { "费用总额", "个人帐户支付", "基本医疗支付", "大额医疗支付", "公务员补助", "自费金额", "挂钩自付",
            "个人账户余额", "医疗救助", "卫计补偿", "优抚补偿", "其它基金" };
        public Frm贵州医保对账()
        {
            InitializeComponent();

        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Summary schema with one row per clearing category. The amount columns are filled
            // only by the additions in the query loop.
            _dtFz = new DataTable();
            _dtFz.Columns.Add("开始日期");
            _dtFz.Columns.Add("结束日期");
            _dtFz.Columns.Add("费用总额", typeof(decimal));
            _dtFz.Columns.Add("基金支付总额", typeof(decimal));
            _dtFz.Columns.Add("个人帐户支付", typeof(decimal));
            _dtFz.Columns.Add("结算笔数", typeof(int));
            _dtFz.Columns.Add("险种");
            _dtFz.Columns.Add("清算类别");
        }

        private void B结算明细查询_Click_1(object sender, EventArgs e)
        {
            // Request parameters: the institution code, the two picker dates formatted as
            // yyyy-MM-dd, and the output file path.
            var hashtable = new System.Collections.Hashtable
            {
                { "prm_akb020", _hisInterfac._akb020 },
                { "prm_begindate", myDateTime101.dateTimePicker1.Value.ToString ("yyyy-MM-dd")},
                { "prm_enddate", myDateTime101.dateTimePicker2.Value.ToString ("yyyy-MM-dd")},
                { "prm_outputfile", _hisInterfac._downFile}
            };
            // Column names passed to `GetYb46` for the returned table. The grouping loop below
            // reads several of them by name, so renaming one here needs the same change there.
            string[] outFileds =
            {
                "个人编号", "个人帐户支付", "费用总额", "自费金额", "挂钩自付", "符合范围金额", "起付线金额", "基本医疗支付", "大额医疗支付",
                "公务员补助", "个人账户余额", "清算分中心", "清算类别", "清算方式", "清算期号", "医疗类别", "结算方式", "居保类别", "居保身份",
                "经办时间", "门诊住院流水号", "姓名", "结算编号", "社会保险办法", "支付类别", "行政区划", "经办人编码", "经办人姓名", "医疗救助",
                "卫计补偿", "优抚补偿", "其它基金", "参保分中心"
            };
            _dtMx = _hisInterfac.GetYb46(hashtable, outFileds, "46");
            _bsMx.DataSource = _dtMx;
            _bsMx.Sort = "经办时间 desc";
            MyC1GridClass.C1GridCs(myC1FlexGrid1);
            myC1FlexGrid1.DataSource = _bsMx;
            MyC1GridClass.AddRowHj(myC1FlexGrid1, _sumA, true);
            myC1FlexGrid1.AllowEditing = false;
            myC1FlexGrid1.AutoSizeCols();
            // Clearing first keeps a repeated query from adding onto the previous totals.
            _dtFz.Rows.Clear();
            foreach (DataRow dr1 in _dtMx.Rows)
            {
                string strLb = dr1["清算类别"].ToStrTrim();
                // At most one row can match, because a row is added only when this lookup finds
                // none.
                DataRow[] dr= _dtFz.Select($"清算类别='{strLb}'");
                DataRow dr2;
                if (dr.Length == 0)
                {
                    // Maps the category code to the 险种 value. For example, 99970 and 99982 give
                    // "1", and any unlisted code leaves it empty.
                    string xz = "";
                    if (strLb.Equals("99970") || (strLb.Equals("99982")))
                    {
                        xz = "1"; 
                    }
                    else if (strLb.Equals("99972"))
                    {
                        xz = "4";
                    }
                    else if (strLb.Equals("99971")) 
                    {
                        xz = "3";
                    }
                    dr2 = _dtFz.NewRow();
                    dr2["开始日期"] = myDateTime101.dateTimePicker1.Value.ToDateString();
                    dr2["结束日期"] = myDateTime101.dateTimePicker2.Value.ToDateString();
                    dr2["险种"] = xz;
                    dr2["清算类别"] = dr1["清算类别"];
                    _dtFz.Rows.Add(dr2);
                }
                else
                {
                    dr2 = dr[0];
                }
                // Running totals per category. The fund total adds seven fund columns; a row with
                // 基本医疗支付 100 and 大额医疗支付 20, and the others 0, adds 120.
                dr2["费用总额"] = dr2["费用总额"].ToDecimal() + dr1["费用总额"].ToDecimal();
                dr2["基金支付总额"] = dr2["基金支付总额"].ToDecimal() + dr1["基本医疗支付"].ToDecimal() +
                dr1["大额医疗支付"].ToDecimal() + dr1["公务员补助"].ToDecimal() + dr1["卫计补偿"].ToDecimal() +
                dr1["优抚补偿"].ToDecimal() + dr1["其它基金"].ToDecimal() + dr1["医疗救助"].ToDecimal();
                dr2["个人帐户支付"] = dr2["个人帐户支付"].ToDecimal() + dr1["个人帐户支付"].ToDecimal();
                // Adds one settlement for each detail row in this category.
                dr2["结算笔数"] = dr2["结算笔数"].ToDecimal() + 1;
            }
            MyC1GridClass.C1GridCs(myC1FlexGrid2);
            _bsFz.DataSource = _dtFz;
            myC1FlexGrid2.DataSource = _bsFz;
            myC1FlexGrid1.AllowEditing = false;
            myC1FlexGrid1.AutoSizeCols();
            "查询成功!".Message();
        }

        private decimal Sum(string fielName)
        {
            // Totals one column over the whole detail table with `DataTable.Compute`; the empty
            // filter selects every row.
            return (_dtMx.Compute($"sum({fielName})", "")).ToDecimal();
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B本地总账对账_Click(object sender, EventArgs e)
        {
            // Needs a current summary row, so before any query, or when the query returned
            // nothing, this shows a message and stops.
            if(!(_bsFz.Current  is DataRowView  dr))
            {
                "当前无对账记录，请选择医保汇总记录后继续！".Message();
                return;
            }
            // Maps the summary columns to the request field names that the reconciliation form
            // receives.
            var hashtable = new System.Collections.Hashtable{{"stmt_begndate",dr["开始日期"]},
                {"stmt_enddate",dr["结束日期"]},
                {"medfee_sumamt",dr["费用总额"]},
                {"fund_pay_sumamt",dr["基金支付总额"]},
                {"acct_pay",dr["个人帐户支付"]},
                {"fixmedins_setl_cnt",dr["结算笔数"]},
                {"insutype",dr["险种"]},
                {"clr_type",dr["清算类别"]}
            };
            Frm医保对账申请 frm=new Frm医保对账申请(hashtable);
            frm.ShowDialog();
            frm.Dispose();

        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Rebuilds the totals row after each refresh so it matches the newly bound rows.
            MyC1GridClass.AddRowHj(myC1FlexGrid1, _sumA, true);
        }

        private void B冲正交易_Click(object sender, EventArgs e)
        {
            // Opens the reversal form modally and disposes it once it closes.
            var frm = new Frm冲正交易();
            frm.ShowDialog();
            frm.Dispose();
        }
    }
}
