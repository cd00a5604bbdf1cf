/*
 * Lets the user review prescription drug doses against suggested dosages and write the chosen ones
 * back into the caller's table. Load copies usable rows of the caller's table into a display table
 * and tags each source row with an id that the confirm handler uses to find it again. Grid clicks
 * toggle each row's selection. Confirm copies the suggested dose into each selected, not yet
 * converted source row and flags it as converted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnIfaYaoJi.Fyj成都宇享.Model;
using static ZnDatabaseConnection.Model.SkqEnum;

namespace ZnIfaYaoJi.Fyj成都宇享
{
    public partial class FrmRunShow : Form
    {
        /// <summary>
        /// Display table filled in Load; the grid, click and confirm handlers all use its columns
        /// by name.
        /// </summary>
        private DataTable _dtBak;
        private readonly DataTable _dtZyCfq;
        private readonly List<FaYaoJiPeldaRiaDataModel> _list;
        readonly BindingSource _bs = new BindingSource();

        public FrmRunShow(List<FaYaoJiPeldaRiaDataModel> list, ref DataTable dtZyCfq)
        {
            // Keeps the caller's table object itself, so the confirm handler's edits change the
            // caller's rows.
            _dtZyCfq = dtZyCfq;
            _list = list;
            InitializeComponent();
        }

        private void FrmRunShow_Load(object sender, EventArgs e)
        {
            _dtBak = new DataTable();
            _dtBak.Columns.Add("序号", typeof(int));
            _dtBak.Columns.Add("已转", typeof(bool));
            _dtBak.Columns.Add("选择", typeof(bool));
            _dtBak.Columns.Add("编码", typeof(string));
            _dtBak.Columns.Add("名称", typeof(string));
            _dtBak.Columns.Add("转换前", typeof(decimal));
            _dtBak.Columns.Add("转换后", typeof(decimal));
            for (int i = 0; i < _dtZyCfq.Rows.Count; i++)
            {
                DataRow drCfq = _dtZyCfq.Rows[i];
                // Rows with a blank code or a zero dose are neither shown nor converted.
                if (string.IsNullOrWhiteSpace((drCfq["xmbm"].ToStrTrim()).ToStrTrim()) || drCfq["xy_djl"].ToDecimal() == 0)
                {
                    continue;
                }
                bool xd = drCfq["xy_xd"].ToBool();
                // Stores the flag back as a bool, the form that the confirm filter compares
                // against.
                drCfq["xy_xd"] = xd;
                // The id is the 1-based row position and matches 序号, so the third row (i = 2) gets
                // id 3 and is found again as id=3.
                drCfq["id"] = i + 1;
                // With no matching model the suggested dose stays null, and the confirm handler
                // skips that row.
                FaYaoJiPeldaRiaDataModel model = _list.Find(f => f.drugCode == drCfq["xmbm"].ToStrTrim());
                _dtBak.Rows.Add(i + 1, xd, true, drCfq["xmbm"], drCfq["XY_YM"], drCfq["xy_djl"], model?.drugDosage);
            }
            _bs.DataSource = _dtBak;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bs,
                new List<ZnCommon.Model.C1GridColumnModel>
                {
                    new(true, "选择", "选择", 40, TextAlignEnum.LeftCenter, C1gridFromat.General),
                    new(true, "已转", "已转", 40, TextAlignEnum.LeftCenter, C1gridFromat.General),
                    new(false, "编码", "编码", 70, TextAlignEnum.LeftCenter, C1gridFromat.General),
                    new(false, "名称", "名称", 0, TextAlignEnum.LeftCenter, C1gridFromat.General),
                    new(false, "转换前", "转换前", 60, TextAlignEnum.CenterCenter, C1gridFromat.Money),
                    new(false, "转换后", "转换后", 60, TextAlignEnum.CenterCenter, C1gridFromat.Money)
                });
        }

        private void B确定转换_Click(object sender, EventArgs e)
        {
            // Every row starts ticked in Load, so only rows the user unticked are left out.
            DataRow[] drs = _dtBak.Select("选择=true");
            foreach (DataRow dr in drs)
            {
                if (string.IsNullOrWhiteSpace(dr["名称"].ToStrTrim()) || dr.IsNull("转换后"))
                {
                    continue;
                }
                // Rows already flagged as converted are not matched, so their dose is never
                // changed twice.
                DataRow[] finds = _dtZyCfq.Select("xy_xd=false and  id=" + dr["序号"]);
                if (finds.Length == 0)
                {
                    continue;
                }
                finds[0]["xy_djl"] = dr["转换后"].ToDecimal();
                finds[0]["xy_xd"] = true;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void B取消转换_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void myC1FlexGrid1_MouseClick(object sender, MouseEventArgs e)
        {
            if (_bs.Current is not DataRowView drv)
            {
                return;
            }
            // Any click flips the current row's tick; EndEdit commits the value before the grid
            // refresh.
            drv["选择"] = !drv["选择"].ToBool();
            _bs.EndEdit();
            MyC1GridClass.C1GridRefresh(myC1FlexGrid1);
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Paints a row red when its 已转 value equals true.
            MyC1GridClass.MyC1FlexGridRowColor(myC1FlexGrid1, e, Compare.Equal, "已转", Color.Red, true);
    }
}
}
