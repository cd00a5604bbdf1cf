using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using znproc.ClassYf;

namespace znproc.ClassZy
{
    /// <summary>
    /// Inpatient look-ups of the record screens: the front-page rows (tb_blfzxx1) with the patient's
    /// stay (ZY_FZXXB), the department lists and the patient grids.
    /// </summary>
    public static class MyZyClass
    {
        private const string SqlFzxx = "SELECT tb_blfzxx1.*, ZY_FZXXB.ZY_YYJE, ZY_FZXXB.CF_GRJF FROM tb_blfzxx1 " +
                                       "LEFT JOIN ZY_FZXXB ON ZY_FZXXB.ZY_ZYH = tb_blfzxx1.XX_ZYH WHERE ";

        /// <summary>
        /// Lists the inpatient departments (lx "z") or the outpatient ones in cb, "所有" first, and
        /// selects the department last chosen (tempconfig.ini znselks) or the first.
        /// </summary>
        public static void SetKsCombo(string lx, ComboBox cb)
        {
            DataTable dtKs = NyfClass.SetComKs(null, lx.ToUpper() == "Z" ? "Z" : "M")[1];
            cb.Items.Clear();
            cb.Items.Add("所有");
            cb.Items.AddRange(dtKs.Rows.Cast<DataRow>().Select(dr => (object)dr["yy_ks"].ToStrTrim()).ToArray());
            int index = cb.Items.IndexOf(DataPublic._znrw.IniReadN("tempconfig.ini", "znselks", ""));
            cb.SelectedIndex = index < 0 ? 0 : index;
        }

        /// <summary>SetKsCombo for a tool-bar combo.</summary>
        public static void SetKsCombo(string lx, ToolStripComboBox cb)
        {
            SetKsCombo(lx, cb.ComboBox);
        }

        /// <summary>The front-page rows with the stay's amounts that match the condition.</summary>
        public static DataTable DtTbblfzxx1ZyFzxx(string where)
        {
            return DtTbblfzxx1ZyFzxx(where, null);
        }

        private static DataTable DtTbblfzxx1ZyFzxx(string where, Dictionary<string, object> parameters)
        {
            return new RunSqlCommon().GetDataTableSql(SqlFzxx + where + " ORDER BY tb_blfzxx1.XX_ZYH", "tb_blfzxx1", parameters);
        }

        /// <summary>
        /// The patients still in hospital (no discharge date on the stay) whose case is not sealed,
        /// of the department ks ("所有" or empty: every department).
        /// </summary>
        public static DataTable GetBlFzxxb(string ks)
        {
            string where = "ZY_FZXXB.XX_CYRQ IS NULL AND COALESCE(tb_blfzxx1.YBBS,0)=0";
            if (string.IsNullOrEmpty(ks) || ks == "所有")
            {
                return DtTbblfzxx1ZyFzxx(where);
            }
            return DtTbblfzxx1ZyFzxx(where + " AND tb_blfzxx1.XX_RYKB=@ks", new Dictionary<string, object> { { "@ks", ks } });
        }

        /// <summary>
        /// The front-page rows that match the condition with their quality-register fields
        /// (TB_BLQBAZKDJB, by inpatient number).
        /// </summary>
        public static DataTable GetBaDt(string where)
        {
            string fields = MySql.GetFiels("tb_blfzxx1,tb_blfzxx1", "TB_BLQBAZKDJB,E");
            return new RunSqlCommon().GetDataTableSql("SELECT tb_blfzxx1.ID," + fields +
                " FROM tb_blfzxx1 LEFT JOIN TB_BLQBAZKDJB E ON E.XX_ZYH = tb_blfzxx1.XX_ZYH WHERE " + where, "tb_blfzxx1");
        }

        /// <summary>Shows the patients in the grid: number, name, bed, doctor, department, admission.</summary>
        public static void SetC1GridBlfzxx(C1.Win.C1FlexGrid.C1FlexGrid grid, DataTable dt, ref BindingSource bs)
        {
            bs.DataSource = dt;
            grid.C1GridQueryCs();
            grid.ColumnAddC1FlexGrid(bs, false, "XX_ZYH", "住院号", 70, "左", "");
            grid.ColumnAddC1FlexGrid(bs, false, "XX_XM", "姓名", 60, "左", "");
            grid.ColumnAddC1FlexGrid(bs, false, "XX_CWH", "床号", 40, "中", "");
            grid.ColumnAddC1FlexGrid(bs, false, "XX_MZYS", "医师", 60, "左", "");
            grid.ColumnAddC1FlexGrid(bs, false, "XX_RYKB", "科室", 60, "左", "");
            grid.ColumnAddC1FlexGrid(bs, false, "XX_RYRQ", "入院日期", 80, "中", "");
            grid.AllowEditing = false;
        }

        /// <summary>The patients in hospital of department ks, shown in the grid.</summary>
        public static void SetC1gridZybr(string ks, C1.Win.C1FlexGrid.C1FlexGrid grid, ref DataTable dt, ref BindingSource bs)
        {
            dt = GetBlFzxxb(ks);
            SetC1GridBlfzxx(grid, dt, ref bs);
        }

        /// <summary>The discharged patients whose name or inpatient number is str, shown in the grid.</summary>
        public static void SetC1gridZyCybr(string str, C1.Win.C1FlexGrid.C1FlexGrid grid, ref DataTable dt, ref BindingSource bs)
        {
            dt = DtTbblfzxx1ZyFzxx("ZY_FZXXB.XX_CYRQ IS NOT NULL AND (tb_blfzxx1.XX_XM=@s OR tb_blfzxx1.XX_ZYH=@s)",
                new Dictionary<string, object> { { "@s", str } });
            SetC1GridBlfzxx(grid, dt, ref bs);
        }
    }

    /// <summary>Checks made before an inpatient's records are changed.</summary>
    public static class YzjzClass
    {
        /// <summary>
        /// False (with a message) when the case of the inpatient is sealed (tb_blfzxx1.FC); true
        /// when it may be worked on.
        /// </summary>
        public static bool IsBaFc(string zyh)
        {
            object fc = new RunSqlCommon()._iFreeSql.Ado.ExecuteScalar("SELECT FC FROM tb_blfzxx1 WHERE XX_ZYH=@zyh",
                new Dictionary<string, object> { { "zyh", zyh } });
            if (fc.ToBool())
            {
                string.Format("住院号【{0}】的病案已封存，不能操作！", zyh).Message();
                return false;
            }
            return true;
        }
    }

    /// <summary>Inpatient doctor lists.</summary>
    public static partial class YbZyClass
    {
        /// <summary>Lists the inpatient doctors (YY_DWRYB.ZYYS) in each combo, keeping its text.</summary>
        public static void SetZyYsCombo(ComboBox[] combos)
        {
            object[] names = NyfClass.SetComKs(null, "Z")[0].Rows.Cast<DataRow>()
                .Select(dr => (object)dr["YY_XM"].ToStrTrim()).Distinct().ToArray();
            foreach (ComboBox cb in combos)
            {
                string text = cb.Text;
                cb.Items.Clear();
                cb.Items.AddRange(names);
                cb.Text = text;
            }
        }
    }

    /// <summary>Texts of the electronic records.</summary>
    public static class DzblClass
    {
        /// <summary>One line about the patient of a front-page row, for the record screens' heading.</summary>
        public static string TxtFzinfo(DataRow dr)
        {
            return string.Format("住院号：{0}　姓名：{1}　性别：{2}　床号：{3}　科室：{4}　医师：{5}　入院：{6}",
                Field(dr, "XX_ZYH"), Field(dr, "XX_XM"), Field(dr, "XX_XB"), Field(dr, "XX_CWH"), Field(dr, "XX_RYKB"),
                Field(dr, "XX_MZYS"), Field(dr, "XX_RYRQ"));
        }

        private static string Field(DataRow dr, string name)
        {
            return dr.Table.Columns.Contains(name) ? dr[name].ToStrTrim() : "";
        }
    }
}
