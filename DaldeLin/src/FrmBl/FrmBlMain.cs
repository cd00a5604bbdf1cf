/*
 * Shows patients in the first grid (_bsBlfzxx over _dtBlfzxx) and, for the current patient, their
 * TB_BL document rows in the second grid (_bsTbbl over _dtTbbl), then opens a double-clicked
 * document in myTxWord1. The mode letter given to the constructor (R, C or B) sets the title and
 * decides which search panels and toolbar buttons appear. Every change of patient, filter or data
 * goes through MyC1FlexGrid1_SelChange, which reloads the document rows and hides the editor.
 * Database writes go through _runsqlcommon first and are then repeated on the in-memory tables.
 * Load must run first, because it creates the _dtTbbl schema the other handlers fill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using znproc;
using znproc.ClassZy;
using ZnCommon.enums;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using DaldeLin.Frm查询;
using DaldeLin.FrmMkhdzbl;
using DaldeLin.Frm病历管理;
using znproc.MyClass;

namespace DaldeLin.FrmBl
{
    public partial class FrmBlMain : Form
    {
        private DataTable _dtBlfzxx;
        /// <summary>
        /// Created empty with TB_BL's columns in Load and then refilled in place, so the same table
        /// object stays in use and rows can be copied in by ItemArray or built with NewRow.
        /// </summary>
        private DataTable _dtTbbl;
        /// <summary>
        /// Never assigned here; it is passed by ref to FrmAddBl, so any value it holds comes from
        /// that dialog.
        /// </summary>
        private DataTable _dtTbmb;
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private readonly BindingSource _bsBlfzxx = new BindingSource();
        private readonly BindingSource _bsTbbl = new BindingSource();
        /// <summary>
        /// Read once in Load. It lets the user edit other doctors' documents and decides whether
        /// closing the form offers to save.
        /// </summary>
        private bool _isEdit;
        private readonly string _strRcb;

        public FrmBlMain(string strRcb)
        {
            // Upper-casing lets a lower-case mode letter match the comparisons below. A null
            // argument throws here.
            _strRcb = strRcb.ToUpper();
            InitializeComponent();
            myTxWord1.Visible = false;
        }

        /// <summary>
        /// 住院号
        /// </summary>
        public string strZyh { get; set; }

        private void FrmBlMain_Load(object sender, EventArgs e)
        {
            // The condition 1=2 is never true, so this returns an empty table that has TB_BL's
            // columns.
            _dtTbbl = MySql.GetDataTable("*", "TB_BL", "1=2");
            comboBox1.Text = @"姓名";

            _isEdit = ZnGeneral.GetSysQx("操作员可以修改住院病历");
            // Under BAGL, delete is always enabled and the first-page and sealing buttons are
            // shown. Otherwise delete depends on a separate permission.
            if (ZnCurrentClass.SysLb.sysFl == SysLbEnum.BAGL)
            {
                B新增病历首页.Visible = true;
                butDelete.Enabled = true;
                B病案封存.Visible = true;
            }
            else
            {
                B新增病历首页.Visible = false;
                B病案封存.Visible = false;
                butDelete.Enabled = ZnGeneral.GetSysQx("操作员可以删除住院病历");
            }
            if (_strRcb == "R")
            {
                Text = @"住院电子病历管理";
                panel3.Visible = false;
                MyZyClass.SetKsCombo("z", comboBox2);
            }
            else if (_strRcb == "C")
            {
                Text = @"出院电子病历管理";
                panel2.Visible = false;
                GetTree();
            }
            else if (_strRcb == "B")
            {
                Text = @"病案病历管理";
                SetRead();
                toolStripSeparator1.Visible = false;
                panel2.Visible = false;
                panel3.Visible = false;
                ButRef.Visible = false;
                B调病历.Visible = false;
                GetTree();
            }

            // Connects the quick-search box to _bsBlfzxx so its text filters the patient rows on
            // these five columns.
            myTextBoxButtonBsQuery1._bs = _bsBlfzxx;
            myTextBoxButtonBsQuery1._fiels = new[] {"xx_xm", "xx_pym", "xx_wbm", "xx_cwh", "xx_zyh"};
            // The patient list opens filtered to the current doctor.
            B本医师_Click(sender, e);
        }

        private void GetTree()
        {
            // With a preset strZyh, the toolbar is shown only in mode B.
            if (!string.IsNullOrEmpty(strZyh))
            {
                bar1.Visible = _strRcb == "B";
            }
            // The filter is cleared before reloading, so a refresh always returns the unfiltered
            // list.
            _bsBlfzxx.RemoveFilter();

            BlMainClass.GetTree(strZyh, _strRcb, comboBox2.Text, myC1FlexGrid1, myC1FlexGrid2, _bsBlfzxx, _dtTbbl,
                _bsTbbl, ref _dtBlfzxx);
            // Reloads the documents for whichever patient is current after the reload.
            MyC1FlexGrid1_SelChange(new object(), new EventArgs());
        }

        //返回
        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 添加新病历
        /// </summary>
        private void B新增病历_Click(object sender, EventArgs e)
        {
            // A patient row must be current, because each chosen template becomes a TB_BL row
            // keyed by that patient's upid.
            if (_bsBlfzxx.Current is DataRowView view)
            {
                FrmAddBl f = new FrmAddBl(ref _dtTbmb);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    DataRow[] drmb = f.DrMb;
                    foreach (var t in drmb)
                    {
                        DataRow dr = _dtTbbl.NewRow();
                        dr["zy_zyh"] = view["upid"].ToStrTrim();
                        dr["mbmc"] = t["mbmc"].ToStr();
                        dr["mblr"] = t["mblr"].ToBytes();
                        dr["XH"] = t["XH"].ToInt();
                        dr["glfzxx"] = 0;
                        dr["gltbxxb"] = 0;
                        // The row is inserted into the database before it is added locally, so the
                        // local row carries the returned id. Title editing and deletion use that
                        // id later.
                        dr["id"] = _runsqlcommon.RunDataAdd(dr);
                        _dtTbbl.Rows.Add(dr);
                    }
                    _bsTbbl.EndEdit();
                    SkqMess.Message(@"病历添加成功", 1, null);
                }
                f.Dispose();
            }
            else
            {
                SkqMess.Message(@"请选择患者后继续！");
            }
        }

        /// <summary>
        /// 修改标题
        /// </summary>
        private void B修改标题_Click(object sender, EventArgs e)
        {
            if (_bsTbbl.Current is DataRowView view)
            {
                FrmEditMc f = new FrmEditMc(view["mbmc"].ToStr(), view["XH"].ToInt());
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Single quotes are removed because the title is placed inside a quoted SQL
                    // literal on the next line. The view is updated first, so the SQL reads the
                    // new values from it.
                    view["mbmc"] = f._runMC.Replace("'", "");
                    view["XH"] = f._runXh;
                    _runsqlcommon.ExecuteNonQuery(
                        $"update TB_BL set mbmc='{view["mbmc"]}',XH={view["XH"]} where [id]={view["id"]}");
                    _bsTbbl.EndEdit();
                    SkqMess.Message(@"病历标题修改成功!", 1, null);
                }
                f.Dispose();
            }
            else
            {
                SkqMess.Message(@"请选择病历后继续!");
            }
        }

        private void butDelete_Click(object sender, EventArgs e)
        {
            if (_bsTbbl.Current is DataRowView current)
            {
                if (SkqMess.MessageOKCancel($"真的要删除 {current["mbmc"]} 吗?"))
                {
                    // The database row is deleted first, then the local row. The editor is hidden
                    // because it may be showing the deleted document.
                    _runsqlcommon.ExecuteNonQuery($"delete from TB_BL where [id]={current["id"]}");
                    _dtTbbl.Rows.Remove(current.Row);
                    myTxWord1.Visible = false;
                    SkqMess.Message(@"病历删除成功!", 1, null);
                }
            }
            else
            {
                SkqMess.Message(@"请选择病历后继续!");
            }
        }

        private void ButRef_Click(object sender, EventArgs e)
        {
            GetTree();
        }

        //科室改变
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen department is saved under the key znselks before the list is reloaded.
            DataPublic._znrw.IniWriteN("tempconfig.ini", "znselks", comboBox2.Text);
            ButRef_Click(sender, e);
        }

        private void B新增病历首页_Click(object sender, EventArgs e)
        {
            DataRow dr = _dtBlfzxx.NewRow();
            dr["upid"] = "";
            // Mode A with an empty id. The list is reloaded after the dialog closes, whatever its
            // result.
            FrmB病案首页 f = new FrmB病案首页("A", "");
            f.ShowDialog();
            f.Dispose();
            GetTree();
        }

        private void B修改病历首页_Click(object sender, EventArgs e)
        {
            if (_bsBlfzxx.Current is DataRowView view)
            {
                // Mode E with the patient's upid. The list is not reloaded here, so a changed
                // first page appears only after a refresh.
                FrmB病案首页 f = new FrmB病案首页("E", view["upid"].ToStr());
                f.ShowDialog();
                f.Dispose();
                _bsBlfzxx.EndEdit();
            }
            else
            {
                SkqMess.Message(@"请选择患者后继续!");
            }
        }

        private void B病案封存_Click(object sender, EventArgs e)
        {
            if (_bsBlfzxx.Current is DataRowView view)
            {
                int i;
                string strFc;
                // In mode R, ybbs becomes 2 (封存); in modes C and B it becomes 0 (解封). In both
                // cases the local row is then removed from the list.
                if (_strRcb == "R")
                {
                    i = 2;
                    strFc = "封存";
                }
                else
                {
                    i = 0;
                    strFc = "解封";
                }
                if (SkqMess.MessageOKCancel($"真的要{strFc}病历【{view["xx_xm"]}】吗？"))
                {
                    _runsqlcommon.ExecuteNonQuery($"UPDATE tb_blfzxx1 set ybbs={i} where id={view["ID"]}");
                    _dtBlfzxx.Rows.Remove(view.Row);
                }
            }
            else
            {
                SkqMess.Message(@"请选择患者后继续!");
            }
        }

        private void FrmBlMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The document files are cleared before the save prompt, and that prompt cannot cancel
            // the close.
            MyBlClass.DelBlDocFiles();
            if (_isEdit && myTxWord1.Visible)
            {
                if (SkqMess.MessageOKCancel("即将退出系统，需要保存数据吗？"))
                {
                    myTxWord1.SaveFile();
                }
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
        }

        private void myC1FlexGrid2_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Hidden first, so if loading fails the editor stays hidden; the empty catch
                // swallows the error.
                myTxWord1.Visible = false;
                if (_bsTbbl.Current is DataRowView drv1 && _bsBlfzxx.Current is DataRowView drv)
                {
                    bool ts = false;
                    Tts.Text = DzblClass.TxtFzinfo(drv.Row);
                    // ts marks the document as editable. Mode B is always read-only; other modes
                    // allow editing when the patient's xx_mzys equals the current user's name or
                    // _isEdit is set.
                    if (_strRcb == "B")
                    {
                        SetRead();
                    }
                    else
                    {
                        if (drv["xx_mzys"].ToStr() == ZnCurrentClass.User.userXm || _isEdit)
                        {
                            ts = true;
                            SetEdit();
                        }
                        else
                        {
                            SetRead();
                            SkqMess.Message("你调用的其他医生的病历，只能查看！");
                        }
                    }

                    MyBlClass.LocaWord(myTxWord1, drv1.Row, drv.Row, "B", ts);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only hides the buttons. In mode B, Load calls this and nothing calls SetEdit, so editing
        /// stays hidden there.
        /// </summary>
        private void SetRead()
        {
            B新增病历.Visible = false;
            B修改标题.Visible = false;
            butDelete.Visible = false;
        }

        private void SetEdit()
        {
            B新增病历.Visible = true;
            B修改标题.Visible = true;
            butDelete.Visible = true;
        }

        private void B调病历_Click(object sender, EventArgs e)
        {
            if (_bsBlfzxx.Current is DataRowView value)
            {
                Frm调用病历 f = new Frm调用病历
                {
                    _drFzxx = value.Row,
                    _runDtTbbl = _dtTbbl
                };
                f.Show();
            }
            else
            {
                SkqMess.Message(@"选择患者后继续！");
            }
        }

        private void B查询住院号_Click(object sender, EventArgs e)
        {
            // Quotes are removed because the text goes inside a quoted SQL literal. For example,
            // 住院号 with 123 gives tb_blfzxx1.xx_zyh='123'. The combo only offers its three items
            // and Load selects 姓名, so st is normally set.
            myTextBoxButton1.TextBoxText = myTextBoxButton1.TextBoxText.Replace("'", "");
            string st = "";
            if (comboBox1.Text == @"姓名")
            {
                st = "xx_xm";
            }

            if (comboBox1.Text == @"住院号")
            {
                st = "xx_zyh";
            }

            if (comboBox1.Text == @"床位号")
            {
                st = "xx_cwh";
            }

            _dtBlfzxx = MyZyClass.DtTbblfzxx1ZyFzxx($"tb_blfzxx1.{st}='{myTextBoxButton1.TextBoxText.Trim()}'");
            if (_dtBlfzxx.Rows.Count == 0)
            {
                SkqMess.Message($"没有找到{comboBox1.Text}：{myTextBoxButton1.TextBoxText.Trim()}，请核对！");
            }
            else
            {
                // When the check on the first match's xx_zyh fails, the method returns before the
                // grids change.
                if (!YzjzClass.IsBaFc(_dtBlfzxx.Rows[0]["xx_zyh"].ToStr()))
                {
                    return;
                }

                BlMainClass.GridRef(myC1FlexGrid1, myC1FlexGrid2, _dtBlfzxx, _bsBlfzxx, _dtTbbl, _bsTbbl);

                // Clears any filter and selects the first match, which also loads that patient's
                // documents.
                B全部_Click(sender, e);
            }
        }

        private void FrmBlMain_Shown(object sender, EventArgs e)
        {
            // Focuses whichever search box is visible; in mode B neither is visible.
            if (panel2.Visible)
            {
                myTextBoxButtonBsQuery1.Focus();
            }
            else if (panel3.Visible)
            {
                myTextBoxButton1.Focus();
            }
        }

        private void MyTextBoxButtonBsQuery1_TextBoxChanged_1(object sender, EventArgs e)
        {
            MyC1FlexGrid1_SelChange(sender, e);
        }

        private void MyC1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            label2.Text = @"【………】住院病历[双击调入]";
            // Rows are cleared rather than the table replaced, so _bsTbbl stays bound to the same
            // table.
            _dtTbbl?.Rows.Clear();
            if (_bsBlfzxx.Current is DataRowView view)
            {
                // Matches documents stored under either the patient's upid or XX_ZYH, sorted by
                // ID.
                DataTable dtbl = MySql.GetDataTable("*", "TB_BL", $"zy_zyh='{view["upid"]}' OR zy_zyh='{view["XX_ZYH"]}'",
                    "ID");
                for (int j = 0; j < dtbl.Rows.Count; j++)
                {
                    _dtTbbl.Rows.Add(dtbl.Rows[j].ItemArray);
                }
                _bsTbbl.EndEdit();
                Tts.Text = DzblClass.TxtFzinfo(view.Row);
                label2.Text = $@"【{view["xx_xm"]}】住院病历[双击调入]";
            }
            // Runs on every selection change, so a document from the previous patient is never
            // left showing.
            myTxWord1.Visible = false;
        }

        private void FrmBlMain_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void B全部_Click(object sender, EventArgs e)
        {
            _bsBlfzxx.RemoveFilter();
            _bsBlfzxx.MoveFirst();
            MyC1FlexGrid1_SelChange(sender, e);
        }

        private void B本医师_Click(object sender, EventArgs e)
        {
            // Selects patients whose XX_MZYS equals the current user's name, then moves to the
            // first one so its documents load.
            _bsBlfzxx.Filter = $"XX_MZYS='{ZnCurrentClass.User.userXm}'";
            _bsBlfzxx.MoveFirst();
            MyC1FlexGrid1_SelChange(sender, e);
        }

        private void MyC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // A data refresh can change the current patient, so the document list is rebuilt.
            MyC1FlexGrid1_SelChange(sender, new EventArgs());
        }
    }
}
