/*
 * Base form that lists settlement records from GZ_YBMAIN, joined to zy_fzxxb by admission number
 * and filtered by _mz, which subclasses set. The fetch button fills _bsMain and rebuilds the grid
 * columns. The cancel button does no cancelling itself: it only puts the confirmed current row
 * into Tag, for the caller or a subclass to act on. Both handlers are virtual so subclasses can
 * replace them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace Ipublic.Ifrm
{
    /// <summary>
    /// HIS 结算查询（插件的结算查询界面的基类）：列出本地医保登记表 GZ_YBMAIN 中门诊（m）或住院（z）的结算，
    /// “取消结算”把选中的行（DataRowView）放在 Tag 中，由插件调用医保取消
    /// </summary>
    public partial class Frm_PublicHis结算查询 : Form
    {
        private readonly RunSqlCommon _runsql = new RunSqlCommon();

        /// <summary>
        /// m：门诊，z：住院（子类设置）
        /// </summary>
        protected string _mz = "z";

        /// <summary>
        /// Protected so subclasses can read Current and the bound table.
        /// </summary>
        protected readonly BindingSource _bsMain = new BindingSource();

        public Frm_PublicHis结算查询()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 读未删除的结算记录，按 ID 倒序；带上住院的结算金额（取消结算时插件把它们清零）
        /// </summary>
        protected virtual void B获取数据_Click(object sender, EventArgs e)
        {
            // The left join keeps records that have no zy_fzxxb row, with those columns null; a
            // null or 0 isdelete both count as not deleted, and the parameter is lowercased so "M"
            // matches "m".
            DataTable dt = _runsql._iFreeSql.Ado.ExecuteDataTable(
                "select a.*, b.GZZFY, b.fhbzje, b.cf_ybjz, b.BZ from GZ_YBMAIN a left join zy_fzxxb b on a.ZY_ZYH=b.zy_zyh" +
                " where a.MZ=@mz and (a.isdelete is null or a.isdelete=0) order by a.ID desc",
                new Dictionary<string, object> { { "mz", (_mz ?? "").ToLower() } });
            _bsMain.DataSource = dt;
            myC1FlexGrid1.C1GridCs();
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMain, false, "ZY_ZYH", _mz == "m" ? "处方号" : "住院号", 90, "中", "");
        }

        /// <summary>
        /// 选中的结算确认后放入 Tag（没有选中或不取消时 Tag 为空）
        /// </summary>
        protected virtual void B取消结算_Click(object sender, EventArgs e)
        {
            // Cleared first so a selection from an earlier click isn't left behind when the prompt
            // is declined.
            Tag = null;
            if (_bsMain.Current == null)
            {
                "请选择要取消的结算！".Message();
                return;
            }
            if ("确定要取消选中的结算吗？".MessageOKCancel())
            {
                // Current is a DataRowView here, because the data source is a DataTable.
                Tag = _bsMain.Current;
            }
        }

        private void B退出_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
