/*
 * Adds or edits a tb_prtmain row, which holds a category (dicttype) and a name (dictname), and
 * keeps a document file under prt_use named after the row's name plus "1.doc". The constructor's
 * array carries the mode, the id, the category and the current name; the add marker in slot 0
 * selects add mode, and any other value selects edit mode. Load fills the category list. OK checks
 * the input, writes the row, then either creates the file from a template or moves the old-named
 * file to the new name, and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZnDatabaseConnection;
using SkqExtensions;
using System.IO;


namespace DaldeLin.Frm
{
    public partial class FrmWsDict : Form
    {
        /// <summary>
        /// Slots: 0 is the mode, 1 is the row id (parsed with Convert.ToInt32 in edit mode), 2 is
        /// the category and 3 is the current name. The constructor replaces this four-slot array
        /// with the caller's array, which must have at least four entries.
        /// </summary>
        readonly string[] _sarray = new string[4];//编辑标识，表ID,文书类型 ，文书名称
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        public FrmWsDict(string[] sarray1)
        {
            _sarray = sarray1;
            InitializeComponent();
        }

        private void FrmWsDict_Load(object sender, EventArgs e)
        {
            if (_sarray[0] == "新增")
            {
                Text = "新增文书";
                txtName.Text = "";
            }
            else
            {
                Text = "编辑文书";
                txtName.Text = _sarray[3];
            }
            // GROUP BY gives each existing category once, sorted. comType is not a DropDownList,
            // so the user can also type a new category.
            DataTable dtTemp = _runsqlcommon.GetDataTableSql("select dicttype from tb_prtmain group by dicttype order by dicttype", "tb_prtmain");
            foreach (DataRow row in dtTemp.Rows)
            {
                comType.Items.Add(SkqConvert.ToStr(row["dicttype"]));
            }
            comType.Text = _sarray[2];
            txtName.Focus();
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            if (comType.Text == string.Empty || txtName.Text == string.Empty)
            {
                SkqMess.Message("文书类型或文书名称不能为空！");
            }
            else if (txtName.Text.Trim().IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || txtName.Text.Contains(@"\"))
            {
                // Reached when the trimmed name contains a character from
                // Path.GetInvalidFileNameChars, or a backslash. The name becomes part of a file
                // path below, so such names are refused before anything is written.
                SkqMess.Message("文书名称不能含有文件名不允许的字符！");
            }
            else
            {
                if (_sarray[0] == "新增")
                {
                    _runsqlcommon.ExecuteNonQuery(string.Format("insert into tb_prtmain ([dicttype],[dictname]) values ('{0}','{1}')", comType.Text.Trim().Replace("'", "''"), txtName.Text.Trim().Replace("'", "''")));

                    //增加套打文件
                    string sFileToStr = Application.StartupPath + @"\prt_use\" + txtName.Text.Trim() + "1.doc";
                    // For the name "X", the target is StartupPath\prt_use\X1.doc. An existing file
                    // with that name is kept, and the template is copied only when none exists.
                    if (!File.Exists(sFileToStr))
                    {
                        string sPath = Application.StartupPath + @"\prt_sys\prt_sysnew.doc";
                        if (File.Exists(sPath))
                        {
                            File.Copy(sPath, sFileToStr);
                        }
                        else
                        {
                            SkqMess.Message("系统文书文件不存在！");
                        }
                    }
                }
                else
                {
                    //此处加上更新已经生成的名称
                    _runsqlcommon.ExecuteNonQuery(string.Format("update tb_prtmain set [dicttype]='{0}',[dictname]='{1}' where [id]={2}", comType.Text.Trim().Replace("'", "''"), txtName.Text.Trim().Replace("'", "''"), Convert.ToInt32(_sarray[1])));

                    // sFileLast is built from the new name and sFileNow from the old name in
                    // _sarray[3]; the file is moved by copying it and then deleting the original.
                    string sFileLast = Application.StartupPath + @"\prt_use\" + txtName.Text.Trim() + "1.doc";
                    string sFileNow = Application.StartupPath + @"\prt_use\" + _sarray[3] + "1.doc";
                    if (File.Exists(sFileNow))
                    {
                        // If the name is unchanged, both paths are the same, so File.Copy throws,
                        // the delete is skipped, and the empty catch leaves the file where it is.
                        try
                        {
                            File.Copy(sFileNow, sFileLast);
                            File.Delete(sFileNow);
                        }
                        catch { }

                    }
                    else
                    {
                        // The row has already been updated by this point; only the file move is
                        // skipped.
                        SkqMess.Message("系统文书文件不存在！");
                    }
                }
                // The form closes in both modes after the database write, even when a file message
                // was shown.
                this.Close();//关闭窗口
            }
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same Enter-as-Tab handling as in the other forms: Enter on a non-button control sends
        /// Tab and is consumed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)//仿制Tab键实现回车按钮按Enter
        {
            const int wmKeydown = 0x100;
            const int wmSyskeydown = 0x0104;
            if ((msg.Msg == wmKeydown) || (msg.Msg == wmSyskeydown))
            {
                if ((keyData == Keys.Return) && !(ActiveControl is Button))
                {
                    SendKeys.Send("{Tab}");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
