/*
 * Lets the user pick a folder and, on OK, copies the files sitting directly inside its prt_use and
 * prt_sys subfolders into same-named folders under the program's startup folder, overwriting files
 * already there. An empty path only makes sure both target folders exist. The browse button just
 * fills the text box, so the OK handler is the one place that checks the path and copies. The
 * dialog ends with OK only after every copy has returned.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SkqExtensions;

namespace MelmeTia.Frm
{
    /// <summary>
    /// 选择打印模板：把所选目录中的 prt_use、prt_sys 模板目录复制到程序目录；不选目录时建空的模板目录
    /// </summary>
    public partial class FrmSysSelect : Form
    {
        public FrmSysSelect()
        {
            InitializeComponent();
        }

        private void BtnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog { Description = "选择含 prt_use、prt_sys 的打印模板目录" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    TxtPath.Text = dialog.SelectedPath;
                }
            }
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            string source = TxtPath.Text.Trim();
            // An empty path is allowed and skips copying. A non-empty path must exist; if it does
            // not, the dialog stays open so the user can correct it.
            if (source != "" && !Directory.Exists(source))
            {
                "所选目录不存在！".Message();
                return;
            }
            foreach (string name in new[] { "prt_use", "prt_sys" })
            {
                string target = Path.Combine(Application.StartupPath, name);
                Directory.CreateDirectory(target);
                // A missing subfolder in the source is skipped without a message, so a folder
                // holding only prt_use still updates that one. GetFiles is not recursive, so
                // nested folders are not copied.
                if (source != "" && Directory.Exists(Path.Combine(source, name)))
                {
                    foreach (string file in Directory.GetFiles(Path.Combine(source, name)))
                    {
                        File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
                    }
                }
            }
            DialogResult = DialogResult.OK;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
