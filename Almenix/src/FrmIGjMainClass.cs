/*
 * Holds the main form and its dock panel in static properties so other code can add toolbar
 * buttons, open each docked window only once per tag, and purge old dated log files. The two form
 * methods do nothing until _frmIGjMain is set, and LoadDockForm also needs _dockPanel to show a
 * new window. DelLog uses neither property.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SkqExtensions;
using System.Drawing;
using System.IO;

namespace Almenix
{
    public class FrmIGjMainClass
    {
        /// <summary>
        /// While this is null, AddMainTools and LoadDockForm return without doing anything.
        /// </summary>
        public static FrmIGjMain _frmIGjMain { get; set; }

        public static DockPanel _dockPanel { get; set; }


        public static void AddMainTools(string text, EventHandler buttonClick, int index = 3)
        {

            if (_frmIGjMain == null)
                return;
            ToolStripButton ButtonGet = new ToolStripButton()
            {
                Image = Properties.Resources.jb233,
                Margin = new System.Windows.Forms.Padding(2, 5, 2, 5),
                Padding = new System.Windows.Forms.Padding(2),
                Size = new System.Drawing.Size(100, 41),
                Text = text,
                TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText
            };
            ButtonGet.Click += buttonClick;
            // index must not exceed the toolbar's current item count; the default of 3 places the
            // button after the first three items.
            _frmIGjMain.ToolMain.Items.Insert(index, ButtonGet);
        }

        //用于比对内存中窗口的tag来判断是否窗口已经打开
        public static void LoadDockForm(DockContent dockForm, string strTag)
        {
            if (_frmIGjMain == null)
                return;
            foreach (Form f in _frmIGjMain.MdiChildren)
            {
                // Children are matched by the tag string given when they were first loaded, not by
                // form type.
                if (f.Tag.ToStr() == strTag)
                {
                    //已经打开
                    f.Activate();
                    return;
                }
            }
            // Setting the tag before Show lets a later call with the same tag find and activate
            // this window instead of opening a second one.
            dockForm.Tag = strTag;
            dockForm.Show(_dockPanel);
        }


        public static void DelLog()
        {

            string strDir = Application.StartupPath;
            string strLogDir = strDir + "\\yb_log";
            string[] dirs = { strDir, strLogDir };

            foreach (string sdir in dirs)
            {
                if (Directory.Exists(sdir))
                {
                    string[] files = Directory.GetFiles(sdir);
                    foreach (string f in files)
                    {
                        if (Path.GetExtension(f).ToLower() == ".txt" || Path.GetExtension(f).ToLower() == ".log")
                        {
                            //分析创建日期
                            string fname = Path.GetFileNameWithoutExtension(f);
                            // At least eight characters are needed so the yyyyMMdd slices below
                            // stay in range.
                            if (fname.Length <= 7) continue;
                            int year, month, day;
                            if (int.TryParse(fname.Substring(0, 4), out year) && int.TryParse(fname.Substring(4, 2), out month) && int.TryParse(fname.Substring(6, 2), out day))
                            {
                                // Impossible dates are skipped before a DateTime is built; for
                                // example, month 2 with day 30 is skipped because February has at
                                // most 29 days.
                                if (year < 1 || month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month))
                                    continue;
                                //判断是否30天前，删除
                                if (new DateTime(year, month, day).AddDays(30) < DateTime.Now)
                                    File.Delete(f);
                            }
                        }
                    }
                }
            }
        }
    }
}
