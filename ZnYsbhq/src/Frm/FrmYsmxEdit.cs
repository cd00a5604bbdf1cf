/*
 * Adds a privacy item, or replaces one, under a category in the owner's tree, and stores it. The
 * constructor takes the owner's shared tables and the selected tree node. On load, the category
 * combo is filled and the grid table `_dtBak` is built, one row per content field of the chosen
 * category. Saving writes a header row and one encrypted detail row per field through
 * `RunSqlCommon`. It also adds plain-text copies to the shared `_dtMx`, inserts a tree node and
 * refreshes the owner's view through its click handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnYsbhq.Class;
using SkqExtensions;
// ReSharper disable LocalizableElement

namespace ZnYsbhq.Frm
{
    public partial class FrmYsmxEdit : Form
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Detail-table schema; it stays null until the first save loads it.
        /// </summary>
        private DataTable _dtYS_MX;
        private readonly DataTable _dtYS_ZB, _dtYS_LBMX, _dtYS_LBZB;
        private DataTable _dtBak;
        private readonly DataTable _dtMx;
        private readonly TreeNode _tnSel;
        private readonly TreeNode _tn0;
        /// <summary>
        /// Joins code and name in combo items, e.g. "01 | Name"; `GetBm0` splits on it to recover
        /// the code.
        /// </summary>
        private const string _strLine = " | ";
        /// <summary>
        /// "A" means add mode; any other value means edit mode.
        /// </summary>
        private readonly string _strAE = "";
        private readonly BindingSource _bsBak = new BindingSource();
        private readonly BindingSource _bsMx = new BindingSource();      //绑定数据库

        //Addedit1:新增还是修改，(Tnodes):数节点，DtMx：数据源，bsMx:绑定源，DtYslbzb:类别主表，DtYsymx:类别明细对应关系，dtYs_zb：隐私主表
        public FrmYsmxEdit(string addedit1, TreeNode tnSel, DataTable dtMx, BindingSource bsMx, DataTable dtYS_LBZB, DataTable dtYS_LBMX, DataTable dtYS_ZB)
        {
            _strAE = addedit1;
            _dtMx = dtMx;//数据明细表
            _bsMx = bsMx;//数据绑定源
            _tnSel = tnSel;//当前节点
            _dtYS_LBMX = dtYS_LBMX;
            _dtYS_LBZB = dtYS_LBZB;
            _dtYS_ZB = dtYS_ZB;
            // The category node: a level-1 node is an item, so its parent is the category.
            _tn0 = tnSel.Level == 1 ? tnSel.Parent : tnSel;
            InitializeComponent();
        }

        private void FrmYpinfoEditLoad(object sender, EventArgs e)
        {
            // The form must be shown with an `FrmYsMain` as owner, because the save path calls its
            // tree click handler.
            frmOwner = (FrmYsMain)Owner;
            Text += "--" + (_strAE == "A" ? "新增" : "修改");
            //加载类别对应表
            for (int k = 0; k < _dtYS_LBZB.Rows.Count; k++)
            {
                T类别名称.Items.Add(_dtYS_LBZB.Rows[k]["BM"] + _strLine + _dtYS_LBZB.Rows[k]["MC"]);
            }
            //数据表，主表 绑定源  隐私明细
            _dtBak = new DataTable();
            _dtBak.Columns.Add("XH", typeof(int));
            _dtBak.Columns.Add("内容编码", typeof(string));
            _dtBak.Columns.Add("隐私名称", typeof(string));
            _dtBak.Columns.Add("隐私内容", typeof(string));
            _bsBak.DataSource = _dtBak;
            YsMainClass.SetGrid(GridBak, _dtBak, _bsBak, true);
            GridBak.ColumnAddC1FlexGrid(_bsBak, false, "XH", "顺序号", 50, "中", "");
            GridBak.ColumnAddC1FlexGrid(_bsBak, false, "隐私名称", "隐私名称", 120, "左", "");
            GridBak.ColumnAddC1FlexGrid(_bsBak, false, "隐私内容", "隐私内容", 1, "左", "");
            GridBak.Cols["XH"].AllowEditing = false;
            GridBak.Cols["隐私名称"].AllowEditing = false;
            GridBak.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            GridBak.Cols["XH"].Style.BackColor = Color.Azure;
            GridBak.Cols["隐私名称"].Style.BackColor = Color.Azure;
            // Called explicitly so the grid is filled even when setting `Text` did not change the
            // selected index.
            T类别名称.Text = _tn0.Name + _strLine + _tn0.Text;
            T类别名称_SelectedIndexChanged(sender, e);//根据类别编码选择明细
            if (_strAE == "A")
            {
                // Starts at the category's highest `XH`; `TextEmpty` then adds one, so a maximum
                // of 5 becomes 6.
                T顺序号.Value =
                    SkqConvert.ToInt(_dtYS_ZB.Compute("max(XH)",
                        $"BM='{_tn0.Name}'"));
                TextEmpty();
            }
            else
            {
                ButAdd.Text = @"保存返回[&S]";
                T隐私名称.Text = _tnSel.Text;
                // Existing contents are copied into the grid only when the item has a header row.
                DataRow[] drs = _dtYS_ZB.Select($"YSBM='{_tnSel.Name}'");
                if (drs.Length > 0)
                {
                    T顺序号.Value = SkqConvert.ToInt(drs[0]["XH"]);
                    foreach (DataRow tempRow in _dtBak.Rows)
                    {
                        DataRow[] drYsmx = _dtMx.Select($"LRBM='{tempRow["内容编码"]}' AND YSBM='{_tnSel.Name}'");
                        if (drYsmx.Length > 0)
                            tempRow["隐私内容"] = drYsmx[0]["YSLR"];
                    }
                }
            }
        }

        private void ButAddClick(object sender, EventArgs e)
        {
            // Commits the cell being edited, so a value still being typed is included in `_dtBak`.
            GridBak.FinishEditing();
            _bsBak.EndEdit();
            if (YsMainClass.CheckEmpty(T隐私名称)) return;
            // The "1=2" filter matches no rows, so only the column layout is fetched.
            if (_dtYS_MX == null)
                _dtYS_MX = MySql.GetDataTable("*", "YS_MX", "1=2");//提取明细表            
            //生成guid
            string strGuid = Guid.NewGuid().ToString("N");
            //生成 指标 主表
            string strBm0 = GetBm0();
            DataRow dr = _dtYS_ZB.NewRow();
            //设置 Dr的值
            SetValueZb(dr, strGuid, strBm0);
            // The id returned by the insert is kept on the in-memory row.
            dr["id"] = _runsqlcommon.RunDataAdd(dr);
            _dtYS_ZB.Rows.Add(dr);
            for (int i = 0; i < _dtBak.Rows.Count; i++)
            {
                //生成明细编码
                DataRow drMx = _dtYS_MX.NewRow();
                SetValueMx(drMx, _dtBak.Rows[i], strGuid);
                //赋值给id
                drMx["id"] = _runsqlcommon.RunDataAdd(drMx);
                DataRow drM = _dtMx.NewRow();
                drM["YSLR"] = SkqConvert.ToStr(_dtBak.Rows[i]["隐私内容"]);
                drM["YSBM"] = strGuid;
                drM["LRBM"] = _dtBak.Rows[i]["内容编码"];
                drM["MC"] = _dtBak.Rows[i]["隐私名称"];
                drM["BM"] = strBm0;
                drM["XH"] = _dtBak.Rows[i]["XH"];
                _dtMx.Rows.Add(drM);
            }
            TreeNode tnNew = YsMainClass.TreeNodeNew(T隐私名称.Text.Trim(), strGuid, _tn0);
            _tn0.TreeView.SelectedNode = tnNew;
            tnNew.Parent.Expand();
            // Simulates a left click on the new node, so the owner reloads its view for it.
            frmOwner.treeView1_NodeMouseClick(sender, new TreeNodeMouseClickEventArgs(tnNew, MouseButtons.Left, 0, 0, 0));
            if (_strAE == "A")
            {
                // In add mode the form stays open: the fields are cleared and the sequence number
                // advances for the next entry.
                _bsMx.EndEdit();
                TextEmpty();
                SkqMess.Message("数据更新成功！", MyIcon.信息);
            }
            else
            {
                // Editing saves a new item under a fresh GUID, then drops the old node's detail
                // rows and its tree node.
                YsMainClass.DelMx(_dtMx, _tnSel.Name);//先删除上一个树形节点的说有数据记录
                _bsBak.EndEdit();
                _tnSel.Parent.Nodes.Remove(_tnSel);
                SkqMess.Message("数据保存成功!", MyIcon.信息);
                Close();
            }

            
        }
        private FrmYsMain frmOwner;

        /// <summary>
        /// Set 指标主表Dr的值
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="strGuid"></param>
        /// <param name="strBm0"></param>
        private void SetValueZb(DataRow dr, string strGuid, string strBm0)
        {
            dr["USERNAME"] = YsMainClass._strUserName;        
            dr["BM"] = strBm0;
            dr["YSBM"] = strGuid;
            dr["MC"] = T隐私名称.Text.Trim();  
            // Reads the control's text rather than its `Value`, converting it with
            // `SkqConvert.ToInt`.
            dr["XH"] = SkqConvert.ToInt(T顺序号.Text);
        }

        /// <summary>
        /// 设置指标明细Dr的值
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="drBak"></param>
        /// <param name="strGuid"></param>
        private void SetValueMx(DataRow dr, DataRow drBak, string strGuid)
        {
            dr["YSBM"] = strGuid;
            dr["LRBM"] = drBak["内容编码"];
            // Content is trimmed and then encrypted, with the user's password and a key obtained
            // from `DataPublic.GetMess`.
            dr["YSLR"] = ((SkqConvert.ToStrTrim(drBak["隐私内容"])).EncryptDes(YsMainClass._strUserPass, DataPublic.GetMess("ShhYhfAlK3VqmHPv5YHX9g==")));
        }

        private void TextEmpty()
        {
            // Advances the sequence number by one, so repeated adds number themselves
            // consecutively.
            T顺序号.Value++;
            T隐私名称.Text = "";
            foreach (DataRow tempRow in _dtBak.Rows)
            {
                tempRow["隐私内容"] = "";
            }
            T隐私名称.Focus();
        }

        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmYsmxEdit_Shown(object sender, EventArgs e)
        {
            T隐私名称.Focus();
        }

        private void T类别名称_SelectedIndexChanged(object sender, EventArgs e)
        {
            //隐私内容保存值
            DataTable dtCopy = _dtBak.Copy();
            //获取BM
            string strBm = T类别名称.Text.Replace(_strLine, "\t").Split('\t')[0];
            //根据BM获取当前条
            DataRow[] drsYs_Lbmx = _dtYS_LBMX.Select($"BM='{strBm}'", "XH");
            _dtBak.Rows.Clear();//清空数据表
            for (int i = 0; i < drsYs_Lbmx.Length; i++)
            {
                DataRow dr = _dtBak.NewRow();
                dr["XH"] = drsYs_Lbmx[i]["XH"];
                dr["隐私名称"] = drsYs_Lbmx[i]["MC"];
                dr["内容编码"] = drsYs_Lbmx[i]["LRBM"];
                DataRow[] drOlds = dtCopy.Select($"内容编码='{dr["内容编码"]}'");
                if (drOlds.Length > 0)
                    dr["隐私内容"] = drOlds[0]["隐私内容"];
                else
                    dr["隐私内容"] = "";
                _dtBak.Rows.Add(dr);
            }
            // Commits the binding source after the table was rebuilt.
            _bsBak.EndEdit();
        }

        private string GetBm0()
        {
            // Same parsing as the category change handler; the result is the category code stored
            // in `BM`.
            return T类别名称.Text.Replace(_strLine, "\t").Split('\t')[0];
        }

        
    }
}
