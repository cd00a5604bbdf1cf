/*
 * Lists inpatients whose payment type is configured for one insurance interface key, and passes
 * each toolbar action the selected row. Refresh builds a SQL filter from CF_FKFSSET and loads
 * joined patient, insurance and diagnosis rows into _dtZyxx. Those rows are bound through _bsZyxx
 * to both the grid and the search box, and a totals row is added. Most protected virtual handlers
 * only check the current row and store it, or null, in the form's Tag, which is all an override
 * that calls the base method gets back. Number editing and the diagnosis editor work on the
 * selected row directly.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using ZnDatabaseConnection;
using ZnCommon.ZnClass;
using ZnClass = ZnCommon.ZnClass;
using Ipublic.Iclass;
using SkqExtensions;
using ZnCommon.ZnPrt.Frm;
using Ipublic.Idal;
using WeifenLuo.WinFormsUI.Docking;

namespace Ipublic.Izy
{
    /// <summary>
    /// 住院医保结算管理系统
    /// </summary>
    public partial class Frm_public住院医保结算管理系统 : DockContent
    {
        /// <summary>
        /// Runs every query and update issued by this form.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        /// <summary>
        /// Replaced with a new table on every refresh; the grid and the search box see it only
        /// through _bsZyxx.
        /// </summary>
        protected DataTable _dtZyxx;
        /// <summary>
        /// The one binding source shared by the grid, the search box and every handler that reads
        /// the current row.
        /// </summary>
        protected readonly BindingSource _bsZyxx = new BindingSource();  //住院

        /// <summary>
        /// Set only by the one-argument constructor and otherwise empty. Refresh treats null as
        /// empty, and with no matching CF_FKFSSET rows the list comes back empty.
        /// </summary>
        private readonly string _ybjk = "";

        public Frm_public住院医保结算管理系统()
        {
            InitializeComponent();
        }

        public Frm_public住院医保结算管理系统(string ybjk)
        {
            _ybjk = ybjk;
            InitializeComponent();
        }

        //窗口初始化

        private void FrmZydj_Load(object sender, EventArgs e)
        {
            // Hands the search box the same binding source the grid uses, so its text filters the
            // rows shown in the grid.
            Tquery._bs = _bsZyxx;
            Tquery._fiels = new[] { "xx_xm", "xx_pym", "xx_wbm", "xx_ylzh", "xx_cwh", "zy_zyh" };//用逗号分开，过滤检索
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void B刷新_Click(object sender, EventArgs e)
        {
            // Collects one OR-joined condition per configured payment type.
            string tjfk = "";
            //--与设置表关联 获取类型
            DataTable dtfkfs = _runsqlcommon.GetDataTableSql(string.Format("SELECT * FROM CF_FKFSSET WHERE YBJK='{0}'", (_ybjk ?? "").Replace("'", "''")), "CF_FKFSSET");
            foreach (DataRow r in dtfkfs.Rows)
            {
                if (!string.IsNullOrEmpty(tjfk))
                {
                    tjfk += " OR ";
                }
                // Quotes are doubled so each MC value stays one SQL string literal. For example,
                // MC values A and B give " a.cf_fkfs = 'A'  OR  a.cf_fkfs = 'B' ".
                tjfk += string.Format(" a.cf_fkfs = '{0}' ", r["MC"].ToStr().Replace("'", "''"));
            }
            if (string.IsNullOrEmpty(tjfk))
            {
                // With no configured payment type, this always-false condition returns an empty
                // list instead of every patient.
                tjfk = "1=2";
            }

            // Clears the search text before the new table is bound, so a previous search term does
            // not carry over.
            Tquery.TextBoxText = "";

            //---查询所有需要住院病人信息
            StringBuilder sbsql = new StringBuilder();
            sbsql.AppendFormat(" SELECT {0},A.ID ", ZnClass.MySql.GetFiels(new[] { "zy_fzxxb,A", "tb_blfzxx1,C", "GZ_YBMAIN,B" }));
            // Only GZ_YBMAIN rows not flagged as deleted are joined. The left joins keep patients
            // who have no insurance or diagnosis record, with those columns null.
            sbsql.AppendFormat(" FROM ((zy_fzxxb a left join (select * from GZ_YBMAIN where isdelete is null or isdelete={0}) b  on a.zy_zyh=b.zy_zyh) left join tb_blfzxx1 c on a.zy_zyh=c.xx_zyh) ", ZnClass.MySql.SqlBit(false));
            // Keeps rows with ybbs at most 1 that match one of the payment-type conditions; the
            // newest ID comes first.
            sbsql.AppendFormat(" where a.ybbs<=1 and ({0}) ", tjfk);
            sbsql.Append(" order by a.ID DESC ");
            _dtZyxx = _runsqlcommon.GetDataTableSql(sbsql.ToStr(), "");

            foreach (DataColumn c in _dtZyxx.Columns)
            {
                // Makes every column writable, so later in-memory assignments such as the one in
                // upjzhjsh can update the row.
                c.ReadOnly = false;
            }


            _bsZyxx.DataSource = _dtZyxx;
            // Drops any filter the search box left on the binding source, so the new table shows
            // in full.
            _bsZyxx.RemoveFilter();
            _bsZyxx.MoveFirst();


            // Columns are rebuilt from scratch on each refresh, in the order listed below.
            myC1FlexGrid1.C1GridCs();                                         //格式化

            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "ID", "标识", 55, "中", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "ZY_ZYH", "住院号", 70, "中", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "XX_CWH", "床位号", 70, "中", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "XX_YLZH", "医疗证号", 150, "中", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "XX_XM", "病人姓名", 60, "中", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "XX_XB", "性别", 40, "中", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "XX_NL", "年龄", 60, "中", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "CF_FKFS", "付款方式", 60, "中", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "PRM_AKC190", "就诊编号", 80, "中", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "PRM_YKA103", "结算编号", 80, "中", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "PRM_AKA130", "支付类别", 80, "左", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "PRM_YKB065", "保险办法", 120, "左", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "ZZYS", "医生", 60, "中", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "XX_RYRQ", "入院时间", 125, "中", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "XX_RYKB", "入院科别", 70, "中", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "XX_CYRQ", "出院日期", 125, "中", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "ZY_YYJE", "已用金额", 65, "右", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "ZZFY", "主嘱费用", 65, "右", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "FZFY", "附嘱费用", 65, "右", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "CF_YBJZ", "报销金额", 65, "右", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "CF_GRJF", "自付金额", 65, "右", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "XX_LXRXM", "联系人", 70, "中", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "XX_LXRDH", "联系人电话", 90, "中", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "XX_MJZZD", "入院诊断", 100, "左", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "QZZD_MC", "出院诊断", 100, "左", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsZyxx, false, "PRM_YAB003", "中心编号", 150, "左", "");
            myC1FlexGrid1.ExtendLastCol = true;
            myC1FlexGrid1.AllowEditing = false;
            // hj runs here and again from AfterDataRefresh, so the totals follow both a rebuild
            // and any later data change.
            hj();
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // Delegates cell colouring to MyC1FlexGridRowColor, with a rule string on prm_akc190
            // and red as the colour.
            MyC1GridClass.MyC1FlexGridRowColor(ref myC1FlexGrid1, "prm_akc190,=,,C,V", _bsZyxx, e, Color.Red);
        }


        private void FrmZydj_Shown(object sender, EventArgs e)
        {
            // Runs on Shown rather than Load because a control can only take focus once the form
            // is visible.
            Tquery.textBoxFront.Focus();
        }

        /// <summary>
        /// 根据标识标合成是否为住院单
        /// </summary>
        /// <returns></returns>
        private DataRow IsZydj()
        {
            DataRow ryrow = null;

            // Any row that IsRydj rejects is turned into null, so callers only need to test for
            // null.
            if (!IpublicClass.IsRydj(_bsZyxx, ref ryrow))
            {
                ryrow = null;
            }

            // Tag is written on every call, so it never keeps the row from an earlier action.
            Tag = ryrow;
            return ryrow;
        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            hj();
        }

        private void hj()
        {
            // Passes the three money columns, used amount, reimbursed amount and self-paid amount,
            // to AddRowHj.
            myC1FlexGrid1.AddRowHj(new[] { "ZY_YYJE", "CF_YBJZ", "CF_GRJF" }, true);
        }


        /// <summary>
        /// 入院办理
        /// </summary>
        protected virtual void B入院办理_Click(object sender, EventArgs e)
        {
            DataRow ryrow = null;

            // Uses IsSeleRow rather than IsZydj, because admission starts from a row that may not
            // yet have an insurance visit number.
            if (!IpublicClass.IsSeleRow(_bsZyxx, ref ryrow))
            {
                ryrow = null;
            }
            else if (!string.IsNullOrEmpty(ryrow["prm_akc190"].ToStrTrim()))
            {
                // A row that already has a visit number skips the checks on admission number and
                // medical card number below, and is accepted once the user confirms.
                if (!SkqMess.MessageOKCancel(string.Format("住院号：{0} 姓名：{1} 就诊号：{2}\r\n\r\n已办理入院，继续办理吗？",
                    ryrow["zy_zyh"], ryrow["XX_XM"], ryrow["prm_akc190"])))
                {
                    ryrow = null;
                    Tag = null;
                    return;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(ryrow["ZY_ZYH"].ToStr()))
                {
                    SkqMess.Message("住院号为空,请核对!");
                    ryrow = null;
                }
                else if (string.IsNullOrEmpty(ryrow["xx_ylzh"].ToStr()))
                {
                    SkqMess.Message("医疗证号为空,请在HIS入院登记中查询!");
                    ryrow = null;
                }
            }
            Tag = ryrow;
        }

        /// <summary>
        /// 入院办理修改
        /// </summary>
        protected virtual void B入院办理修改_Click(object sender, EventArgs e)
        {
            IsZydj();

        }

        /// <summary>
        /// 取消入院办理
        /// </summary>
        protected virtual void B取消入院办理_Click(object sender, EventArgs e)
        {
            var ryrow = IsZydj();
            if (ryrow != null)
            {
                // A row with a settlement number is rejected. The confirmation is still shown, but
                // Tag ends as null whichever button is pressed.
                if (!string.IsNullOrEmpty(ryrow["prm_yka103"].ToStrTrim()))
                {
                    SkqMess.Message(string.Format("住院号：{0} 姓名：{1} 就诊号：{2}\r\n\r\n该单已结算，请取消住院结算后继续！",
                                ryrow["zy_zyh"], ryrow["XX_XM"], ryrow["prm_akc190"]));
                    ryrow = null;
                }

                // Choosing Cancel here clears Tag, so the derived handler cancels nothing.
                if (!SkqMess.MessageOKCancel("真的要取消入院登记吗?"))
                {
                    Tag = null;
                    return;
                }
            }

            Tag = ryrow;
        }

        /// <summary>
        /// 费用上传
        /// </summary>
        protected virtual void B费用上传_Click(object sender, EventArgs e)
        {
            IsZydj();
        }

        /// <summary>
        /// 获取上传费用
        /// </summary>
        protected virtual void B获取上传费用_Click(object sender, EventArgs e)
        {
            IsZydj();
        }

        /// <summary>
        /// 取消费用上传
        /// </summary>
        protected virtual void B取消上传费用_Click(object sender, EventArgs e)
        {
            IsZydj();
        }

        /// <summary>
        /// 出院办理
        /// </summary>
        protected virtual void B出院办理_Click(object sender, EventArgs e)
        {
            var ryrow = IsZydj();
            if (ryrow != null)
            {
                // Discharge needs a discharge date already recorded in the HIS; without one, Tag
                // is cleared.
                if (string.IsNullOrEmpty(ryrow["xx_cyrq"].ToStrTrim()))
                {
                    SkqMess.Message(string.Format("住院号：{0} 姓名：{1} 就诊号：{2}\r\n\r\n出院日期为空，请在HIS中办理出院申请！",
                                ryrow["zy_zyh"], ryrow["XX_XM"], ryrow["prm_akc190"]));
                    ryrow = null;
                }
            }

            Tag = ryrow;
        }

        /// <summary>
        /// 取消出院办理
        /// </summary>
        protected virtual void B取消出院办理_Click(object sender, EventArgs e)
        {
            IsZydj();
        }

        /// <summary>
        /// 补偿结算
        /// </summary>
        protected virtual void B补偿结算_Click(object sender, EventArgs e)
        {
            IsZydj();
        }

        /// <summary>
        /// 打印结算单
        /// </summary>
        protected virtual void B打印结算单_Click(object sender, EventArgs e)
        {
            IsZydj();
        }

        /// <summary>
        /// 取消补偿结算
        /// </summary>
        protected virtual void B取消补偿结算_Click(object sender, EventArgs e)
        {
            IsZydj();
        }


        /// <summary>
        /// 修改就诊编号
        /// </summary>
        private void B修改就诊编号_Click(object sender, EventArgs e)
        {
            upjzhjsh("就诊编号", "PRM_AKC190");
        }

        /// <summary>
        /// 修改结算编号
        /// </summary>
        private void B修改结算编号_Click(object sender, EventArgs e)
        {
            upjzhjsh("结算编号", "PRM_YKA103");
        }

        /// <summary>
        /// Shared by both number editors. bs is only the prompt text, and fiel is both the row
        /// column and the GZ_YBMAIN column to overwrite.
        /// </summary>
        private void upjzhjsh(string bs, string fiel)
        {
            DataRow ryrow = null;
            // Without a selected row nothing is asked or changed.
            if (!IpublicClass.IsSeleRow(_bsZyxx, ref ryrow)) { return; }

            FrmValue1 frm = new FrmValue1(string.Format("请录入新{0}：", bs), "str", ryrow[fiel].ToStr(), 0);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The in-memory row is updated first, so the grid shows the new value without a
                // refresh.
                ryrow[fiel] = frm.RunStr.Trim();
                // The column name is placed into the SQL text as given, and only the value and
                // admission number are quoted. Every GZ_YBMAIN row with that admission number
                // receives the new value.
                _runsqlcommon.ExecuteNonQuery(string.Format("UPDATE GZ_YBMAIN SET {0}='{1}' WHERE ZY_ZYH='{2}'", fiel, frm.RunStr.Trim().Replace("'", "''"), ryrow["ZY_ZYH"].ToStr().Replace("'", "''")));
                SkqMess.Message("修改成功！");
            }
            // The dialog is disposed whether the user confirms or cancels.
            frm.Dispose();
        }


        /// <summary>
        /// These extra handlers, like the other default handlers, only put the checked row, or
        /// null, into Tag.
        /// </summary>
        protected virtual void ToolFj1_Click(object sender, EventArgs e)
        {
            IsZydj();
        }

        protected virtual void ToolFj2_Click(object sender, EventArgs e)
        {
            IsZydj();
        }

        protected virtual void ToolFj3_Click(object sender, EventArgs e)
        {
            IsZydj();
        }

        protected virtual void BT68附加功能4_Click(object sender, EventArgs e)
        {
            IsZydj();
        }

        private void B入出院诊断编辑_Click(object sender, EventArgs e)
        {
            DataRow ryrow = null;
            // Opens the diagnosis editor for the selected row, and does nothing when no row is
            // selected.
            if (IpublicClass.IsSeleRow(_bsZyxx, ref ryrow))
            {
                Frm入出院诊所编辑 frm = new Frm入出院诊所编辑(ryrow);
                frm.ShowDialog();
                frm.Dispose();
            }
        }
    }
}
