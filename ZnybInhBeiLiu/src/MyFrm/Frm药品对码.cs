/*
 * Lets the user match HIS items to centre items in a dockable window. LoadItems reads YP_YPXXB
 * into _bs, showing the current code column as nhbm, and moving to a row copies its yp_mc into the
 * search box. QueryAndMatch searches the centre with that text, shows the results for a pick, and
 * passes both rows to Match. Match registers the pair with h00_xnhsz and only then writes the
 * centre code back to the local row; a success reloads the list.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnybInhBeiLiu.MyClass;

namespace ZnybInhBeiLiu.MyFrm
{
    /// <summary>
    /// 医保收费项目对码：列出 HIS 药品诊疗项目（YP_YPXXB），按名称向农合中心模糊查询项目（h00_zdxz），选中的农合项目
    /// 与 HIS 项目一并报中心新增对照（h00_xnhsz），成功后其编码记入 YP_YPXXB 中本接口的医保编码列（CF_FKFSSET YBBMFIEL）。
    /// </summary>
    public class Frm药品对码 : DockContent
    {
        private static readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private static readonly BlInterfacClass _bl = new BlInterfacClass();
        private readonly BindingSource _bs = new BindingSource();
        private readonly TextBox _txtMc = new TextBox { Width = 160 };
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };

        public Frm药品对码()
        {
            Text = "新农合对码";
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            Button refresh = new Button { Text = "刷新", AutoSize = true };
            refresh.Click += (s, e) => LoadItems();
            Button query = new Button { Text = "查询农合项目", AutoSize = true };
            query.Click += (s, e) => QueryAndMatch();
            panel.Controls.AddRange(new Control[] { refresh, new Label { Text = "农合项目名称", AutoSize = true }, _txtMc, query });
            // The search box is refilled on every row change. Any edit to the search text must
            // therefore be made after choosing the row and before pressing the query button.
            _bs.CurrentChanged += (s, e) => { if (_bs.Current is DataRowView drv) _txtMc.Text = drv["yp_mc"].ToStrTrim(); };
            Controls.Add(_grid);
            Controls.Add(panel);
            Load += (s, e) => LoadItems();
        }

        /// <summary>
        /// The column name is read anew on each access and placed into the SQL text, so it must
        /// name a column of YP_YPXXB.
        /// </summary>
        private static string YbbmField => new znproc.MyClass.FkfssetClass("nhBeiLiu")._ybbmFielName;

        /// <summary>
        /// HIS 项目及其已对的农合编码
        /// </summary>
        public DataTable LoadItems()
        {
            // The interface's code column is shown as nhbm, so the grid displays the current match
            // for each item.
            DataTable dt = _runsqlcommon.GetDataTableSql(string.Format("SELECT ID, yp_xmbm, yp_mc, yp_gg, yp_dwx, {0} AS nhbm FROM YP_YPXXB ORDER BY yp_xmbm", YbbmField), "YP_YPXXB");
            _bs.DataSource = dt;
            _grid.DataSource = _bs;
            return dt;
        }

        private void QueryAndMatch()
        {
            // The HIS row must be chosen first, because Match needs its ID, yp_xmbm and yp_gg.
            if (!(_bs.Current is DataRowView drv))
            {
                ZnGeneral.JbMess("请先选择 HIS 项目！");
                return;
            }
            DataTable dt = _bl.h00_zdxz(_txtMc.Text.Trim());
            // A null result from the search ends the action with no further message here.
            if (dt == null) return;
            DataRow yb = Ipublic.Iclass.IpublicClass.GridShowSel(dt, 800, 450);
            // When no row comes back from the picker, nothing is matched and the list is not
            // reloaded.
            if (yb != null && Match(drv.Row, yb))
            {
                ZnGeneral.JbMess("对码成功！");
                LoadItems();
            }
        }

        /// <summary>
        /// 把 HIS 项目 yp 对到农合项目 yb（h00_zdxz 的一行）
        /// </summary>
        public static bool Match(DataRow yp, DataRow yb)
        {
            // The centre row must have 项目编码, 类别 and 项目名称 columns. The spec and item code come from
            // the HIS row, and pybm and wbbm are sent empty.
            Dictionary<string, string> dict = new Dictionary<string, string>
            {
                {"gldm", _bl._gldm}, {"xmid", yb["项目编码"].ToStrTrim()}, {"xmzl", yb["类别"].ToStrTrim()}, {"xmmc", yb["项目名称"].ToStrTrim()},
                {"gg", yp["yp_gg"].ToStrTrim()}, {"pybm", ""}, {"wbbm", ""}, {"ypid", yp["yp_xmbm"].ToStrTrim()}
            };
            // A rejected pair returns false before any local write, so YP_YPXXB changes only for
            // pairs the centre accepted.
            if (!_bl.h00_xnhsz(dict)) return false;
            // Stores the centre's 项目编码, already sent as xmid, into the local row with the matching
            // ID.
            _runsqlcommon._iFreeSql.Ado.ExecuteNonQuery(string.Format("UPDATE YP_YPXXB SET {0}=@bm WHERE ID=@id", YbbmField),
                new Dictionary<string, object> { { "bm", dict["xmid"] }, { "id", yp["ID"] } });
            return true;
        }
    }
}
