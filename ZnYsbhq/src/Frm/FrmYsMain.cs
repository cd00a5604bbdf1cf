/*
 * Main privacy window. It loads the categories, each category's content items, the current user's
 * entries and their contents, decrypting the contents in memory. It builds a category-to-entry
 * tree, and clicking an entry filters the shared BindingSource to that entry's rows. The add and
 * edit dialogs receive the same tables and binding source. Delete removes the entry through
 * YsMainClass.DelMx, from _dtYS_ZB and from the tree. Category maintenance reloads everything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnYsbhq.Class;

namespace ZnYsbhq.Frm
{
    /// <summary>
    /// 隐私保护主界面：左边按类别列出当前用户的隐私条目，右边是所选条目解密后的内容
    /// </summary>
    public partial class FrmYsMain : Form
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// These tables are handed to FrmYsmxEdit, which works on the same instances.
        /// </summary>
        private DataTable _dtYS_LBZB, _dtYS_LBMX, _dtYS_ZB;
        /// <summary>
        /// 当前用户的隐私内容（YS_MX 加类别内容的名称），YSLR 是解密后的内容
        /// </summary>
        private DataTable _dtMx;
        /// <summary>
        /// One BindingSource feeds the grid; its Filter decides which entry's rows are shown.
        /// </summary>
        private readonly BindingSource _bsMx = new BindingSource();

        public FrmYsMain()
        {
            InitializeComponent();
        }

        private void FrmYsMain_Load(object sender, EventArgs e)
        {
            Text += "--" + YsMainClass._strUserName;
            LoadData();
            // LoadData must run first, because the grid is bound to the _dtMx it creates.
            YsMainClass.SetGrid(GridMx, _dtMx, _bsMx, false);
            GridMx.ColumnAddC1FlexGrid(_bsMx, false, "XH", "顺序号", 50, "中", "");
            GridMx.ColumnAddC1FlexGrid(_bsMx, false, "MC", "隐私名称", 120, "左", "");
            GridMx.ColumnAddC1FlexGrid(_bsMx, false, "YSLR", "隐私内容", 200, "左", "");
            // "1=2" matches no row, so the grid stays empty until an entry node is clicked.
            _bsMx.Filter = "1=2";
        }

        /// <summary>
        /// 读取类别、当前用户的条目和内容，内容用用户密码解密，生成树
        /// </summary>
        private void LoadData()
        {
            var user = new Dictionary<string, object> { { "user", YsMainClass._strUserName } };
            _dtYS_LBZB = MySql.GetDataTable("*", "YS_LBZB", "", "XH");
            _dtYS_LBMX = MySql.GetDataTable("YS_LBMX");
            _dtYS_ZB = _runsqlcommon.GetDataTableSql("SELECT * FROM YS_ZB WHERE USERNAME=@user ORDER BY XH", "YS_ZB", user);
            // The join keeps only contents of the user's entries whose LRBM is a content item of
            // the entry's category, and adds that item's name and order.
            _dtMx = _runsqlcommon.GetDataTableSql(@"SELECT M.YSBM, M.LRBM, L.MC, L.BM, L.XH, M.YSLR FROM YS_MX M
                JOIN YS_ZB Z ON Z.YSBM=M.YSBM JOIN YS_LBMX L ON L.LRBM=M.LRBM AND L.BM=Z.BM WHERE Z.USERNAME=@user", "YS_MX", user);
            foreach (DataRow dr in _dtMx.Rows)
            {
                // The decrypted text replaces the stored cipher text in the in-memory table.
                dr["YSLR"] = Decrypt(dr["YSLR"].ToStr());
            }
            // Marks every row Unchanged, so the decryption itself is not recorded as a row change.
            _dtMx.AcceptChanges();

            treeView1.Nodes.Clear();
            foreach (DataRow drLb in _dtYS_LBZB.Rows)
            {
                // Category nodes are level 0, keyed by BM, with image 0.
                TreeNode tn0 = treeView1.Nodes.Add(drLb["BM"].ToStr(), drLb["MC"].ToStr(), 0, 0);
                // Quotes in BM are doubled so the filter expression stays valid.
                foreach (DataRow dr in _dtYS_ZB.Select($"BM='{drLb["BM"].ToStr().Replace("'", "''")}'", "XH"))
                {
                    // The click and delete handlers treat a level-1 node's Name as its YSBM.
                    YsMainClass.TreeNodeNew(dr["MC"].ToStr(), dr["YSBM"].ToStr(), tn0);
                }
            }
            treeView1.ExpandAll();
        }

        /// <summary>
        /// 用当前用户的密码解密（与 FrmYsmxEdit 加密用同一密钥）；密码不对时为空
        /// </summary>
        internal static string Decrypt(string yslr)
        {
            // The key is the user's password, with a second value from DataPublic.GetMess.
            return ZnDecryptDesEncryptDes.DecryptDes(yslr, YsMainClass._strUserPass, DataPublic.GetMess("ShhYhfAlK3VqmHPv5YHX9g=="));
        }

        /// <summary>
        /// 点击节点：显示该条目的隐私内容
        /// </summary>
        public void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Selecting the node on any mouse click makes Add, Edit and Delete act on the clicked
            // node.
            treeView1.SelectedNode = e.Node;
            // An entry node (level 1) shows its own rows; a category node shows none.
            _bsMx.Filter = e.Node.Level == 1 ? $"YSBM='{e.Node.Name}'" : "1=2";
        }

        private void ButAdd_Click(object sender, EventArgs e)
        {
            // Adding needs any selected node, while editing and deleting need an entry node.
            if (treeView1.SelectedNode == null)
            {
                SkqMess.Message("请选择隐私类别后继续！");
                return;
            }
            using (var f = new FrmYsmxEdit("A", treeView1.SelectedNode, _dtMx, _bsMx, _dtYS_LBZB, _dtYS_LBMX, _dtYS_ZB))
            {
                f.ShowDialog(this);
            }
        }

        private void ButEdit_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null || treeView1.SelectedNode.Level != 1)
            {
                SkqMess.Message("请选择隐私记录后继续！");
                return;
            }
            using (var f = new FrmYsmxEdit("E", treeView1.SelectedNode, _dtMx, _bsMx, _dtYS_LBZB, _dtYS_LBMX, _dtYS_ZB))
            {
                f.ShowDialog(this);
            }
        }

        private void ButDel_Click(object sender, EventArgs e)
        {
            TreeNode tn = treeView1.SelectedNode;
            if (tn == null || tn.Level != 1)
            {
                SkqMess.Message("请选择隐私记录后继续！");
                return;
            }
            if (SkqMess.MessageOKCancel($"确实要删除【{tn.Text}】此条记录吗！"))
            {
                // The entry is removed through DelMx, then from the in-memory entry table and the
                // tree, without reloading.
                YsMainClass.DelMx(_dtMx, tn.Name);
                foreach (DataRow dr in _dtYS_ZB.Select($"YSBM='{tn.Name}'"))
                {
                    _dtYS_ZB.Rows.Remove(dr);
                }
                tn.Remove();
            }
        }

        /// <summary>
        /// 类别设置：维护后重新生成树
        /// </summary>
        private void ButLb_Click(object sender, EventArgs e)
        {
            using (var f = new FrmYslbBrow())
            {
                f.ShowDialog(this);
            }
            // LoadData builds a new _dtMx, so the BindingSource is rebound to it. The filter is
            // reset because the selected entry may no longer exist.
            LoadData();
            _bsMx.DataSource = _dtMx;
            _bsMx.Filter = "1=2";
        }

        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
