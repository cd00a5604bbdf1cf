/*
 * Builds a report-category tree, each node naming a column of the tb_blfzxx1 detail table. The
 * fetch button loads records with YBBS>0 in the chosen discharge-date range. It groups them by
 * discharge department, or by department and attending doctor when r医生 is checked. For each group
 * it counts records per distinct value of the selected column, adding one int column per value
 * plus a hj total. The upper grid shows these counts. Selecting a summary row filters the lower
 * detail grid to that group's records, which the toolbar can then narrow, edit or export.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using DaldeLin.Class;
using DaldeLin.Frm病历管理;
using static SkqExtensions.SkqMess;
using Message = System.Windows.Forms.Message;

namespace DaldeLin.Frm查询
{
    public partial class Frm病案基本报表 : DockContent
    {
        /// <summary>
        /// Summary table; it is rebuilt with new columns on every fetch, so _bsMain must be
        /// repointed at it afterwards.
        /// </summary>
        private DataTable _dtMain = new DataTable();
        private readonly BindingSource _bsMain = new BindingSource();
        /// <summary>
        /// Detail records; each fetch replaces this reference with a new query result.
        /// </summary>
        private DataTable _dtBlfzxx1 = new DataTable();
        private readonly BindingSource _bsBlfzxx1 = new BindingSource();
        /// <summary>
        /// Serves both as the queried table name and as the key for the detail grid's column
        /// layout.
        /// </summary>
        private const string _strTable = "tb_blfzxx1";
        readonly znproc.MyClass.MyCommon _mycommon = new znproc.MyClass.MyCommon();

        public Frm病案基本报表()
        {

            InitializeComponent();
        }

        void FrmQueryInfo_Load(object sender, EventArgs e)
        {
            // Each entry is "caption,column"; the part after the comma is stored as the tree node
            // id and the caption as its text.
            var al = new ArrayList
                {
                    "付费方式,blfffs",
                    "病人性别,XX_XB",
                    "病人职业,xx_zy",
                    "婚姻状况,xx_hyzk",
                    "入院途径,xx_rytj",
                    "入院状态,XX_RYSQK",
                    "出院状态,XX_XPH",
                    "治疗类别,ZLLB",
                    "临床路径,LCLJ",
                    "中药制剂,ZYZJ",
                    "中医设备,ZYZLSB",
                    "中医技术,ZYZLJS",
                    "辨证施护,BZSF"
                };
            var dtTree = myTreeView11.GetDtTree();
            for (var i = 0; i < al.Count; i++)
            {
                var s = al[i].ToStr().Split(',');
                var newRow = dtTree.NewRow();
                newRow["id"] = s[1];
                newRow["text"] = s[0];
                // xh keeps the list order.
                newRow["xh"] = i;
                dtTree.Rows.Add(newRow);
            }
            myTreeView11._strCaption = "报表类别";
            myTreeView11._dtTree = dtTree;
            // Syncs the department combo's visibility with the initially checked radio button.
            radioButton3_CheckedChanged(sender, e);
            // With null only the bindings are set; no summary columns are added until data is
            // fetched.
            GridRef(null);
        }

        /// <summary>
        /// With a dictionary, adds the summary columns ks, xm in doctor mode, then one column per
        /// category value and finally hj. Hashtable enumeration follows no insertion order, so
        /// value columns may appear in any order.
        /// </summary>
        private void GridRef(Hashtable hsCols)
        {
            // Rebinding is required because the fetch replaces _dtMain and _dtBlfzxx1 with new
            // table objects.
            _bsMain.DataSource = _dtMain;

            if (hsCols != null)
            {
                myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMain, false, "ks", "科室", 80, "左", "");

                if (r医生.Checked)
                    myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMain, false, "xm", "医生", 70, "中", "");
                foreach (DictionaryEntry item in hsCols)
                {
                    myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMain, false, item.Value.ToStr(), item.Key.ToStr(), 70, "右", "");
                }

                myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMain, false, "hj", "合计", 70, "右", "");
            }


            _bsBlfzxx1.DataSource = _dtBlfzxx1;
            myC1FlexGrid2.GetC1FlexGrid(_bsBlfzxx1, _strTable);
        }

        private void B获取数据_Click(object sender, EventArgs e)
        {
            // Only second-level nodes are categories; the top level is just the caption.
            if (myTreeView11.SelectedNode.Level != 1)
            {
                "请选择统计类别后继续!".Message();
                return;
            }

            SkqExtensions.SkqControl.ZnProgressBar.MyProgressBar Sp = new SkqExtensions.SkqControl.ZnProgressBar.MyProgressBar();
            // Clears the old tables, combos and grids before the new query replaces them.
            _dtMain.Rows.Clear();
            _dtBlfzxx1.Rows.Clear();
            toolStripComboBox1.Items.Clear();
            toolStripComboBox2.Items.Clear();
            _bsMain.C1GridQueryCs(myC1FlexGrid1);
            _bsBlfzxx1.C1GridQueryCs(myC1FlexGrid2);
            var strfilter = " YBBS>0 AND " + ZnGeneral.GetQzrq(myDateTime101, "XX_CYRQ");

            _dtBlfzxx1 = MySql.GetDataTable("*", _strTable, strfilter);

            // A fresh table is needed because the value columns differ for each category.
            _dtMain = new DataTable();
            _dtMain.Columns.Add("ks", typeof(string));
            _dtMain.Columns.Add("xm", typeof(string));
            _dtMain.Columns.Add("hj", typeof(decimal));
            // Maps a trimmed category value to its generated column name; al keeps first-seen
            // order for the filter combo.
            var dictionary = new Hashtable();
            var al = new ArrayList();
            Sp.PtValue(5);
            var ds = _dtBlfzxx1.Rows.Count;
            int fieldCount = 0;
            for (var i = 0; i < ds; i++)
            {
                var dr = _dtBlfzxx1.Rows[i];
                // Finds the group row for this record. In doctor mode the key is department plus
                // doctor, so one department can yield several rows.
                var filter = string.Format("ks='{0}'", dr["XX_CYKB"]);
                if (r医生.Checked)
                {
                    filter += string.Format(" and xm='{0}'", dr["XX_MZYS"]);
                }
                var rows = _dtMain.Select(filter);
                DataRow row;
                if (rows.Length == 0)
                {
                    row = _dtMain.NewRow();
                    row["ks"] = dr["XX_CYKB"];
                    if (r医生.Checked)
                    {
                        row["xm"] = dr["XX_MZYS"];
                    }
                    _dtMain.Rows.Add(row);
                }
                else
                {
                    row = rows[0];
                }


                // The selected node's Name is used as the detail column whose values are counted;
                // an empty value gets its own column like any other.
                var strValue = dr[myTreeView11.SelectedNode.Name].ToStrTrim();

                string strFiele;
                if (!dictionary.ContainsKey(strValue))
                {
                    // Columns are named fiel0, fiel1, … in order of first appearance. For values
                    // "男","女","男" the department row gets fiel0=2 and fiel1=1.
                    strFiele = "fiel" + fieldCount.ToString();
                    dictionary.Add(strValue, strFiele);
                    al.Add(strValue);
                    fieldCount++;
                    _dtMain.Columns.Add(strFiele, typeof(int));
                }
                else
                {
                    strFiele = dictionary[strValue].ToStr();
                }
                row[strFiele] = row[strFiele].ToInt() + 1;
                // Maps the loop to progress 5–75; with ds=100 and i=50 this gives 50/100*70+5 =
                // 40.
                Sp.PtValue((int)((decimal)i / ds * 70 + 5));
            }

            ds = _dtMain.Rows.Count;
            for (var i = 0; i < ds; i++)
            {
                var dr = _dtMain.Rows[i];
                var intHj = 0;
                foreach (DataColumn item in _dtMain.Columns)
                {
                    // Only the int count columns are summed; ks and xm are strings and hj is
                    // decimal. A row with fiel0=2 and fiel1=1 gets hj=3.
                    if (item.ColumnName != "hj" && item.DataType == typeof(int))
                    {
                        intHj += dr[item.ColumnName].ToInt();
                    }
                }

                dr["hj"] = intHj;
                Sp.PtValue((int)((decimal)i / ds * 20 + 75));
            }

            // Distinct departments from the summary fill the department search combo.
            var dt科室 = _dtMain.DefaultView.ToTable(true, new[] { "ks" });
            foreach (DataRow dr in dt科室.Rows)
            {
                toolStripComboBox2.Items.Add(dr["KS"]);
            }

            Sp.PtValue(98);
            toolStripComboBox1.Items.AddRange((string[])al.ToArray(typeof(string)));
            GridRef(dictionary);
            // Filters the detail grid to the current summary row right after loading.
            myC1FlexGrid1_SelChange(sender, e);
            Sp.PtValue(100);
            "数据获取成功！".Message(1, null);
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("350605");
        }

        private void myTreeView11_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            var currentNode = e.Node;
            // Choosing a category only clears the data and relabels the form; fetching stays a
            // separate step.
            if (currentNode?.Level == 1)
            {
                _dtMain.Rows.Clear();
                _dtBlfzxx1.Rows.Clear();
                _bsMain.C1GridQueryCs(myC1FlexGrid1);
                _bsBlfzxx1.C1GridQueryCs(myC1FlexGrid2);
                label5.Text = $@"病案基本报表--按{currentNode.Text}统计【已出院】";
                B修改.Text = $@"修改{currentNode.Text}";
                toolStripLabel1.Text = $@"{currentNode.Text}统计汇总表：";
                toolStripLabel2.Text = $@"{currentNode.Text}统计明细表：";
            }
        }


        private void B修改病历首页_Click(object sender, EventArgs e)
        {
            if (_bsBlfzxx1.Current is DataRowView current)
            {
                // Opens the front page of the current record by its upid, in the mode passed as
                // "E".
                var f = new FrmB病案首页("E", current["upid"].ToStr());
                f.ShowDialog();
                f.Dispose();
                _bsBlfzxx1.EndEdit();
            }
            else
            {
                "请选择病人记录后继续!".Message();
                return;
            }
        }

        private void B修改_Click(object sender, EventArgs e)
        {
            if (_bsBlfzxx1.Current is DataRowView current)
            {
                if (myTreeView11.SelectedNode.Level == 1)
                {
                    var tn = myTreeView11.SelectedNode;
                    // Passes the category values seen in the last fetch so the edit dialog can
                    // offer them.
                    var s5 = new string[toolStripComboBox1.Items.Count];
                    toolStripComboBox1.Items.CopyTo(s5, 0);
                    var f = new Frm修改基本字段(current, tn.Name, tn.Text, s5);
                    f.ShowDialog();
                    f.Dispose();
                    _bsBlfzxx1.EndEdit();
                }
            }
            else
            {
                "请选择病人记录后继续!".Message();
                return;
            }
        }

        private void myC1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            if (_bsMain.Current is DataRowView dr)
            {
                // Matches detail rows by the department and, in doctor mode, the doctor that
                // formed the summary row.
                var filter = string.Format("XX_CYKB='{0}'", dr["ks"]);
                if (r医生.Checked)
                {
                    filter += string.Format(" and XX_MZYS='{0}'", dr["xm"]);
                }
                _bsBlfzxx1.Filter = filter;
                _bsBlfzxx1.MoveFirst();
            }
        }

        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (myTreeView11.SelectedNode.Level == 1)
            {
                // Replaces any department filter: detail rows are now shown by category value
                // across all groups.
                var filter = string.Format("{0}='{1}'", myTreeView11.SelectedNode.Name, toolStripComboBox1.Text);
                _bsBlfzxx1.Filter = filter;
                _bsBlfzxx1.MoveFirst();

            }
        }

        /// <summary>
        /// Shared by both radio buttons; the department combo is only useful in doctor mode, where
        /// one department spans several rows.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            toolStripComboBox2.Visible = r医生.Checked;
            toolStripLabel4.Visible = r医生.Checked;
        }

        private void toolStripComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (myTreeView11.SelectedNode.Level == 1)
            {
                var filter = $@"ks='{toolStripComboBox2.Text}'";
                // Narrows the summary to one department, then refreshes the detail grid to its
                // first row.
                _bsMain.Filter = filter;
                _bsMain.MoveFirst();
                myC1FlexGrid1_SelChange(sender, e);

            }
        }

        private void B导出汇总表_Click(object sender, EventArgs e)
        {
            myC1FlexGrid1.C1GridToExcel();
        }

        private void B导出明细表_Click(object sender, EventArgs e)
        {
            myC1FlexGrid2.C1GridToExcel();
        }

        private void B表列_Click(object sender, EventArgs e)
        {
            // Reloads the detail grid layout only when the column setup dialog returns OK.
            if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid2) == DialogResult.OK)
            {
                myC1FlexGrid2.GetC1FlexGrid(_bsBlfzxx1, _strTable);
            }
        }

        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            BaClass.BaxxQuery(toolStripTextBox1.Text, _bsBlfzxx1);
        }

        private void B全部显示_Click(object sender, EventArgs e)
        {
            // Clearing the text raises TextChanged, so the search runs with empty text first;
            // RemoveFilter afterwards leaves the detail unfiltered.
            toolStripTextBox1.Text = "";
            _bsBlfzxx1.RemoveFilter();
            toolStripTextBox1.Focus();
        }
    }
}
