/*
 * Runs the inpatient record screen in one of three modes picked by the constructor argument, "R",
 * "C" or "B", which sets the title, the search panels and the buttons. The upper grid's patient
 * rows come from BlMainClass.GetTree or from the number search, and both bind them through
 * _bsBlfzxx. Each time the current patient changes, myC1FlexGrid1_Click refills _dtTbbl in place
 * with that patient's YN_BL rows joined to YN_DICT, so the lower grid bound to _bsTbbl follows. A
 * lower-grid click hands the patient's ZYH and the record's BM to myZyMkhBl1 and chooses read-only
 * or editable buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Almenix;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon;
using ZnClass = ZnCommon.ZnClass;
using enums = ZnCommon.enums;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace DaldeLin.FrmMkhdzbl
{
    /// <summary>
    /// 病历管理
    /// </summary>
    public partial class FrmMkhBlMain : DockContent
    {
        /// <summary>
        /// When non-empty at GetTree time, the toolbar stays visible only in mode "B"; it is also
        /// passed to BlMainClass.GetTree.
        /// </summary>
        public String strZyh { get; set; }
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        /// <summary>
        /// Replaced wholesale by GetTree (through ref) and by the number search.
        /// </summary>
        private DataTable _dtBlfzxx; //病历辅助信息表
        /// <summary>
        /// Created once in Load and later only cleared and refilled, because GetTree and GridRef
        /// receive this same instance.
        /// </summary>
        private DataTable _dtTbbl; //病历明细
        /// <summary>
        /// Passed by ref to FrmMkhAddBl, so whatever that dialog stores here carries over to the
        /// next dialog.
        /// </summary>
        private DataTable _dtTbmb;
        private readonly BindingSource _bsBlfzxx = new BindingSource();
        private readonly BindingSource _bsTbbl = new BindingSource();
        /// <summary>
        /// Permission flag that, in gridMx_Click, grants edit buttons even for other users'
        /// patients.
        /// </summary>
        private bool _isEdit;
        private readonly string _strRcb;
        public FrmMkhBlMain(string rc)
        {
            // Upper-cased, so "r" behaves as "R"; a null rc throws here, and a value other than R,
            // C or B skips all mode setup in Load.
            _strRcb = rc.ToUpper();
            InitializeComponent();
        }

        private void FrmMkhBlMain_Load(object sender, EventArgs e)
        {
            // "1=2" matches no row, giving an empty table with the joined column set; it must
            // exist before GetTree, since myC1FlexGrid1_Click skips the refill while it is null.
            _dtTbbl = GetTnBl("1=2");

            comboBox1.Text = @"姓名";
            _isEdit = ZnGeneral.GetSysQx("操作员可以修改住院病历");
            // Only under this system kind is deletion enabled outright; elsewhere it depends on a
            // permission.
            if (ZnCurrentClass.SysLb.sysFl == enums.SysLbEnum.B_病案室)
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

            // Mode R makes no GetTree call here; the grid is loaded by a comboBox2 selection
            // change or by ButRef.
            if (_strRcb=="R")
            {
               Text = @"住院电子病历管理";
               panel3.Visible = false;
               znproc.ClassZy.MyZyClass.SetKsCombo("z", comboBox2);
            }
            else if (_strRcb == "C")
            {
                Text = @"出院电子病历管理";
                panel2.Visible = false;
                GetTree();
            }
            else if (_strRcb == "B")
            {
                // ButRef is hidden in this mode, so the list is loaded only once, at load time.
                Text = @"病案病历管理";
                SetRead();
                toolStripSeparator1.Visible = false;
                panel2.Visible = false;
                panel3.Visible = false;
                ButRef.Visible = false;
                GetTree();
            }

            // Works after GetTree because _bsBlfzxx is readonly and keeps its instance while its
            // data source changes.
            myTextBoxButtonBsQuery1._bs = _bsBlfzxx;
            myTextBoxButtonBsQuery1._fiels = new[] { "xx_xm", "xx_pym","xx_wbm","xx_cwh","xx_zyh" };
        }

        private void GetTree()
        {

            if (!String.IsNullOrEmpty(strZyh))
            {
                bar1.Visible = _strRcb == "B";
            }
            // Passes comboBox2's current text; afterwards the record list is reloaded for
            // whichever patient row became current.
            BlMainClass.GetTree(strZyh, _strRcb, comboBox2.Text, gridZb, gridMx, _bsBlfzxx, _dtTbbl, _bsTbbl, ref _dtBlfzxx);
            myC1FlexGrid1_Click(new object(), new EventArgs());
        }
        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B新增病历_Click(object sender, EventArgs e)
        {
            DataRow drBlfz = ZnGeneral.GetBsSelDr(_bsBlfzxx, true);
            if (drBlfz == null) return;
            
            FrmMkhAddBl f = new FrmMkhAddBl(ref _dtTbmb);
            if (f.ShowDialog() == DialogResult.OK)
            {
                DataRow[] drSels = f.DrMb;
                if (drSels == null || drSels.Length == 0) return;
                DataTable dtYnBl =
                    _runsqlcommon.GetDataTableSql(String.Format("SELECT * FROM YN_BL WHERE ZYH='{0}'",
                        drBlfz["XX_ZYH"]), "YN_BL");
                foreach (DataRow drTemp in drSels)
                {
                    // Only templates whose BM is absent from this patient's YN_BL get a row, so if
                    // the patient already has BM A and the user picks A and B, only B is inserted.
                    DataRow[] drTest = dtYnBl.Select(String.Format("BM='{0}'", drTemp["BM"]));
                    if (drTest.Length == 0)
                    {
                        DataRow dr = dtYnBl.NewRow();
                        dr["ZYH"] = drBlfz["XX_ZYH"].ToStrTrim();
                        dr["BM"] = drTemp["BM"].ToStr();
                        dr["XH"] = drTemp["XH"].ToInt();
                        dr["id"] = _runsqlcommon.RunDataAdd(dr);
                    }
                }
                // Blanks both keys so the editor no longer points at a record; the next lower-grid
                // click sets them again.
                myZyMkhBl1._zyh = "";
                myZyMkhBl1._ynDictBm = "";
                SkqMess.Message("病历添加成功");
            }
            f.Dispose();
            // The handler ignores sender and e, so nulls are accepted.
            myC1FlexGrid1_Click(null, null);

        }

        private void butDelete_Click(object sender, EventArgs e)
        {
            DataRow drBlfz = ZnGeneral.GetBsSelDr(_bsBlfzxx, true);
            if (drBlfz == null)
            {
                SkqMess.Message("请选择住院信息后继续!");
                return;
            }

            DataRow dr = ZnGeneral.GetBsSelDr(_bsTbbl, true);
            if (dr == null)
            {
                SkqMess.Message("请选择病历后继续!");
                return;
            }

            // Expects a YN_DICT row for the record's BM; its TABLENAME names the detail table and
            // its MC is shown in the prompt.
            DataRow drTab =
                new RunSqlCommon().GetDataTableSql(
                    String.Format("SELECT TOP 1 * FROM YN_DICT WHERE BM='{0}' ", dr["BM"]), "YN_DICT")
                    .Rows[0];
            DataTable dt = ZnClass.MySql.GetDataTable("*", drTab["TABLENAME"].ToString(),
                String.Format("ZYH='{0}'", drBlfz["XX_ZYH"]));
            // Any detail row for this ZYH in that table blocks the deletion.
            if (dt.Rows.Count > 0)
            {
                SkqMess.Message("请先删除病历明细后继续!");
                return;
            }
            if (SkqMess.MessageOKCancel(String.Format("真的要删除 {0} 吗?", drTab["MC"])))
            {
                // NL_ID is the A.ID alias from GetTnBl, so it is the YN_BL key; the row is then
                // removed locally instead of re-querying.
                _runsqlcommon.ExecuteNonQuery(String.Format("delete from yn_bl where [id]={0}",
                    dr["NL_ID"]));
                _dtTbbl.Rows.Remove(dr);
                 myZyMkhBl1._zyh = "";
                myZyMkhBl1._ynDictBm = "";
                myC1FlexGrid1_Click(null,null);
                SkqMess.Message("病历删除成功!");
                

            }

        }

        private void ButRef_Click(object sender, EventArgs e)
        {
            GetTree();
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the chosen text in tempconfig.ini under znselks before reloading.
            ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniWriteN("tempconfig.ini", "znselks", comboBox2.Text);
            ButRef_Click(sender, e);
        }

        /// <summary>
        /// 新增病历档案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B新增病历首页_Click(object sender, EventArgs e)
        {
            DataRow drBb = _dtBlfzxx.NewRow();
            drBb["upid"] = "";
            DaldeLin.Frm病历管理.FrmB病案首页 f = new DaldeLin.Frm病历管理.FrmB病案首页("A", "");
            f.ShowDialog();
            f.Dispose();
            GetTree();

        }

        private void B修改病历首页_Click(object sender, EventArgs e)
        {
            DataRowView dr = _bsBlfzxx.Current as DataRowView;
            if (dr == null)
            {
                SkqMess.Message("请选择患者后继续!");
                return;
            }

            // Opens with "E" and the row's upid; the grid is not re-queried afterwards.
            DaldeLin.Frm病历管理.FrmB病案首页 f = new DaldeLin.Frm病历管理.FrmB病案首页("E",  SkqConvert.ToStr(dr["upid"]));
            f.ShowDialog();
            f.Dispose();
            _bsBlfzxx.EndEdit();
        }

    
        private void B病案封存_Click(object sender, EventArgs e)
        {
            DataRowView dr = _bsBlfzxx.Current as DataRowView;
            if (dr == null)
            {
                SkqMess.Message("请选择患者后继续!");
                return;
            }

            int iInt;
            String sTemp;
            // Mode R writes ybbs=2 with the 封存 wording; any other mode writes ybbs=0 with 解封.
            if (_strRcb == "R")
            {
                iInt = 2;
                sTemp = "封存";
            }
            else
            {
                iInt = 0;
                sTemp = "解封";
            }

            if (SkqMess.MessageOKCancel(String.Format("真的要{1}病历【{0}】吗？", dr["xx_xm"], sTemp)))
            {
                _runsqlcommon.ExecuteNonQuery(String.Format("UPDATE tb_blfzxx1 set ybbs={1} where id={0}", dr["ID"], iInt));
                // Dropping the row locally hides the patient from the upper grid without a reload.
                _dtBlfzxx.Rows.Remove(dr.Row);
            }
        }

        private void myC1FlexGrid1_Click(object sender, EventArgs e)
        {
            DataRowView drFz = _bsBlfzxx.Current as DataRowView;
            if (_dtTbbl != null)
            {
                // Cleared rather than replaced so _bsTbbl keeps its source; with no current
                // patient the list stays empty.
                _dtTbbl.Rows.Clear();
                if (drFz != null)
                {
                    DataTable dtTemp = GetTnBl(String.Format("ZYH='{0}'", drFz["XX_ZYH"]));
                    for (int i = 0; i < dtTemp.Rows.Count; i++)
                    {
                        // Copying by ItemArray holds because both tables come from GetTnBl and
                        // share column order.
                        _dtTbbl.Rows.Add(dtTemp.Rows[i].ItemArray);
                    }

                    myZyMkhBl1._zyh = drFz["XX_ZYH"].ToStrTrim();
                    
                }
                _bsTbbl.RemoveFilter();
                _bsTbbl.EndEdit();
            }
        }

        private DataTable GetTnBl(String where)
        {
            // Selects the YN_DICT (B) and YN_BL (A) columns plus A.ID as NL_ID; where is appended
            // unchanged.
            String sTempSel = ZnClass.MySql.GetFiels(new[] { "YN_DICT,B", "YN_BL,A" }) + ",A.ID AS NL_ID";

            String sql = String.Format("SELECT {0} FROM YN_BL A INNER JOIN YN_DICT B ON A.BM=B.BM WHERE {1}", sTempSel,
                where);
            return _runsqlcommon.GetDataTableSql(sql, "");
        }

        private void SetRead()
        {
            B新增病历.Visible = false;
            butDelete.Visible = false;
            if (_strRcb == "B")
            {
                // Mode B keeps B修改病历首页 visible while add and delete are hidden.
                B修改病历首页.Visible = true;
            }
            else
            {
                B修改病历首页.Visible = false;
            }
        }

        private void SetEdit()
        {
            B修改病历首页.Visible = true;
            B新增病历.Visible = true;
            butDelete.Visible = true;
        
        }

        private void B查询住院号_Click(object sender, EventArgs e)
        {
            // Single quotes are stripped before the text goes into the filter string.
            myTextBoxButton1.TextBoxText = myTextBoxButton1.TextBoxText.Replace("'", "");
            String sField = "";
            if (comboBox1.Text == @"姓名")
            {
                sField = "xx_xm";
            }
            else if (comboBox1.Text == @"住院号")
            {
                sField = "xx_zyh";
            }
            else if (comboBox1.Text =="床位号")
            {
                sField = "xx_cwh";
            }

            // Example: comboBox1 on 住院号 with text 123 gives tb_blfzxx1.xx_zyh='123'.
            _dtBlfzxx = znproc.ClassZy.MyZyClass.DtTbblfzxx1ZyFzxx(String.Format("tb_blfzxx1.{1}='{0}'", myTextBoxButton1.TextBoxText.Trim(),sField));
            if (_dtBlfzxx.Rows.Count <=0)
            {
                SkqMess.Message($@"没有找到{comboBox1.Text}：{myTextBoxButton1.TextBoxText.Trim()}，请核对！");
                return;
            }

            // Checked against the first match only; when it returns false the grids are not
            // rebound.
            if (!znproc.ClassZy.YzjzClass.IsBaFc(_dtBlfzxx.Rows[0]["xx_zyh"].ToStr()))
            {
                return;
            }
            BlMainClass.GridRef(gridZb, gridMx, _dtBlfzxx, _bsBlfzxx, _dtTbbl, _bsTbbl);
            myC1FlexGrid1_Click(new object(), new EventArgs());

        }

        private void FrmMkhBlMain_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so panel visibility already reflects the mode.
            if (panel2.Visible)
            {
                myTextBoxButtonBsQuery1.Focus();
            }else if (panel3.Visible)
            {
                myTextBoxButton1.Focus();
            }
        }

        private void gridMx_Click(object sender, EventArgs e)
        {
            DataRowView drMx = _bsTbbl.Current as DataRowView;
            DataRowView drFz;
            if (drMx!=null  && (drFz=_bsBlfzxx.Current as DataRowView)!=null)
            {
                if (_strRcb == "B")
                {
                    SetRead();
                }
                else if (((drFz.Row["xx_rybs"].ToStr() == ZnCurrentClass.User.kcMc ||
                          drFz.Row["xx_zkkb"].ToStr() == ZnCurrentClass.User.kcMc) &&
                          drFz.Row["xx_mzys"].ToStr() == ZnCurrentClass.User.userXm) || _isEdit) 
                {
                    SetEdit();
                }
                else
                {
                    SetRead();
                    SkqMess.Message("你调用的其他医生的病历，只能查看！");

                }

                myZyMkhBl1._zyh = drFz.Row["XX_ZYH"].ToStrTrim();
                myZyMkhBl1._ynDictBm = drMx.Row["BM"].ToStrTrim();


            }

        }

    }
}
