/*
 * Builds and manages reports from GridppReport templates kept as .grf files. GetPrintFileName
 * prefers the user copy in prt_use to the system copy in prt_sys, and GetReport loads it and fills
 * in parameters and detail data. Design, Restore and Import create, remove or replace the user
 * copy. SetToolForm, SetRadios and SetToolButtons lay out a print dialog and wire its buttons to
 * these operations, and a printer chosen with SelectPrinter applies to every later report this
 * instance builds.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using gregn6Lib;
using ZnCommon.ZnClass;
using ZnCommon.ZnForm;

namespace ZnCommon.ZnPrt.PrtClass
{
    /// <summary>
    /// 报表打印：模板在 StartupPath\prt_sys（系统的）与 prt_use（用户改过或导入的，优先），文件名为“报表名.grf”
    /// </summary>
    public class PrintClass
    {
        /// <summary>
        /// 本次选定的打印机（空为默认打印机）
        /// </summary>
        private string _strPrinterName;

        public static string PrtSysPath => Path.Combine(Application.StartupPath, "prt_sys");

        public static string PrtUsePath => Path.Combine(Application.StartupPath, "prt_use");

        /// <summary>
        /// 模板文件：prt_use 中有就用它，否则用 prt_sys 的
        /// </summary>
        public string GetPrintFileName(string strFileName)
        {
            // Report name 门诊收费 resolves to prt_use\门诊收费.grf when that file exists, else to
            // prt_sys\门诊收费.grf, which is returned even if it doesn't exist.
            string strUse = Path.Combine(PrtUsePath, strFileName + ".grf");
            return File.Exists(strUse) ? strUse : Path.Combine(PrtSysPath, strFileName + ".grf");
        }

        /// <summary>
        /// 载入模板，填入参数，明细取自 dt；没有模板时以报表名为标题，列出全部参数与 dt 的列
        /// </summary>
        public GridppReport GetReport(string strFileName, Hashtable hsParameter, DataTable dt)
        {
            var report = new GridppReport();
            // When no template loads, the report keeps its default layout, titled with the report
            // name.
            if (!report.LoadFromFile(GetPrintFileName(strFileName))) report.Title = strFileName;
            if (hsParameter != null)
            {
                foreach (DictionaryEntry de in hsParameter)
                    report.ParameterByName(de.Key.ToString()).Value = de.Value;
            }
            new GridppReportZn(report, dt);
            // The printer is overridden only after SelectPrinter was used on this same instance;
            // otherwise the report's own printer setting stays.
            if (!string.IsNullOrEmpty(_strPrinterName)) report.Printer.PrinterName = _strPrinterName;
            return report;
        }

        /// <summary>
        /// 设计：在文字编辑窗中改模板，保存到 prt_use
        /// </summary>
        public void Design(string strFileName, GridppReport report)
        {
            string strFile = GetPrintFileName(strFileName);
            // Without a template the editor starts from the report as built; prt_use gets it only on 确定.
            string strText = File.Exists(strFile) ? File.ReadAllText(strFile) : report.SaveToStr();
            using (var frm = new FrmTextEdit("设计报表：" + strFileName, strText))
            {
                // On OK the edited text overwrites any earlier user copy, and the prt_use folder
                // is created first when it is missing.
                if (frm.ShowDialog() != DialogResult.OK) return;
                Directory.CreateDirectory(PrtUsePath);
                File.WriteAllText(Path.Combine(PrtUsePath, strFileName + ".grf"), frm._lr);
            }
        }

        /// <summary>
        /// 恢复：删去 prt_use 中的模板，重新用系统模板
        /// </summary>
        public void Restore(string strFileName)
        {
            string strUse = Path.Combine(PrtUsePath, strFileName + ".grf");
            if (!File.Exists(strUse))
            {
                ZnGeneral.JbMess("报表没有改过，已是系统格式！");
                return;
            }
            // Only the user copy is deleted, and only after the user confirms; the system template
            // is never touched.
            if (ZnGeneral.JbMess("真的要恢复为系统格式吗？", "yesno")) File.Delete(strUse);
        }

        /// <summary>
        /// 导入：选一个模板文件复制到 prt_use
        /// </summary>
        public void Import(string strFileName)
        {
            using (var dialog = new OpenFileDialog { Filter = "报表模板(*.grf)|*.grf|所有文件(*.*)|*.*" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                Directory.CreateDirectory(PrtUsePath);
                // Overwrite is on, so importing again replaces the earlier user copy under the
                // report's name, whatever the chosen file was called.
                File.Copy(dialog.FileName, Path.Combine(PrtUsePath, strFileName + ".grf"), true);
            }
        }

        /// <summary>
        /// 选择本次打印用的打印机
        /// </summary>
        public void SelectPrinter()
        {
            using (var dialog = new PrintDialog { UseEXDialog = true })
            {
                // The choice lives only on this instance and is used by later GetReport calls;
                // cancelling keeps the previous choice.
                if (dialog.ShowDialog() == DialogResult.OK) _strPrinterName = dialog.PrinterSettings.PrinterName;
            }
        }

        /// <summary>
        /// 打印对话框的按钮：名称定文字，从上到下排在 parent 中，并接上各自的操作；getReport 给出当前选定格式的报表名
        /// </summary>
        public void SetToolButtons(Form owner, Control parent, Func<string> getReport, Hashtable hsParameter, DataTable dt, params Button[] buttons)
        {
            // Buttons are stacked 36 units apart from y 12 (30 high plus a 6 gap), so the third
            // sits at y 84. Each button's Name picks its text and action, and any name not listed
            // becomes a 返回 button that closes the owner with Cancel. getReport runs at click time,
            // so the format selected then decides the template.
            int y = 12;
            foreach (Button button in buttons)
            {
                button.Location = new Point(12, y);
                button.Size = new Size(96, 30);
                y += 36;
                parent.Controls.Add(button);
                switch (button.Name)
                {
                    case "butPrint":
                        button.Text = "打印";
                        button.Click += (s, e) =>
                        {
                            // Printing closes the owner with OK after the print call; preview
                            // leaves it open.
                            GetReport(getReport(), hsParameter, dt).Print(true);
                            owner.DialogResult = DialogResult.OK;
                        };
                        break;
                    case "butSelect":
                        button.Text = "预览";
                        button.Click += (s, e) => GetReport(getReport(), hsParameter, dt).PrintPreview(true);
                        break;
                    case "butDesign":
                        button.Text = "设计";
                        // The report is built first so that Design has its saved text to start
                        // from when no template file exists.
                        button.Click += (s, e) => Design(getReport(), GetReport(getReport(), hsParameter, dt));
                        break;
                    case "butRestore":
                        button.Text = "恢复";
                        button.Click += (s, e) => Restore(getReport());
                        break;
                    case "butImput":
                        button.Text = "导入";
                        button.Click += (s, e) => Import(getReport());
                        break;
                    case "B默认打印机":
                        button.Text = "打印机";
                        button.Click += (s, e) => SelectPrinter();
                        break;
                    default:
                        button.Text = "返回";
                        button.Click += (s, e) => owner.DialogResult = DialogResult.Cancel;
                        break;
                }
            }
        }

        /// <summary>
        /// 打印对话框的外观
        /// </summary>
        public static void SetToolForm(Form form, string strFileName, int iWidth, int iHeight)
        {
            form.ClientSize = new Size(iWidth, iHeight);
            form.Font = new Font("微软雅黑", 9F);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.ShowInTaskbar = false;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Text = "打印：" + strFileName;
        }

        /// <summary>
        /// 格式选择：“格式1”…依次排在 parent 中，选中第一个
        /// </summary>
        public static void SetRadios(Control parent, RadioButton[] radios)
        {
            for (int i = 0; i < radios.Length; i++)
            {
                // The radios are labelled 格式1, 格式2 … and placed 30 units apart from y 12.
                radios[i].Text = "格式" + (i + 1);
                radios[i].Location = new Point(16, 12 + i * 30);
                radios[i].AutoSize = true;
                parent.Controls.Add(radios[i]);
            }
            // The first format starts selected, so the array must hold at least one radio.
            radios[0].Checked = true;
        }
    }
}
