/*
 * Lets the user choose inpatient or outpatient mode, generate report rows for the chosen date
 * range through HqmsClass, review them in the grid and export them to a CSV file. Changing the
 * mode rebuilds an empty string-column table from the matching dictionary and rebinds the grid.
 * Generation clears and refills that table plus a side table the generator also fills, which is
 * shown sorted in a popup when it has rows. Hospital number and name come from the ini file on
 * load and are written back on each generation.
 */
using C1.Win.C1FlexGrid;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnProgressBar;
using SkqExtensions.SkqExcel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;

namespace Almenix.Hqms
{
    public partial class FrmHqms : DockContent
    {
        private readonly SkqIniFile _iniFile = new SkqIniFile("skqConfig");

        /// <summary>
        /// Maps column name to caption text; GridRef indexes it by every named grid column, so a
        /// column whose name is not a key throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, string> _dictHqms;
        private readonly BindingSource _bsHqms = new BindingSource();

        private DataTable _dtHqms;
        private DataTable _dtTestDict;
        /// <summary>
        /// Selects the dictionary, the generator method and the export file prefix.
        /// </summary>
        private bool _isZy = false;

        public FrmHqms()
        {
            InitializeComponent();
        }

        private void FrmHqms_Load(object sender, EventArgs e)
        {
            C日期.Text = "结算起止日期";
            comboBox1.Text = comboBox1.GetItemText(comboBox1.Items[0]);

            TxtYybh.Text = _iniFile.ReadValue("Hqms", "yybh");
            TxtYymc.Text = _iniFile.ReadValue("Hqms", "yymc");

            _dtTestDict = new DataTable();
            _dtTestDict.Columns.Add("类别", typeof(string));
            _dtTestDict.Columns.Add("值", typeof(string));
            _dtTestDict.Columns.Add("上报值", typeof(string));
            _dtTestDict.Columns.Add("次数", typeof(int));
            _dtTestDict.Columns.Add("住院号", typeof(string));

            // Called directly so that _dtHqms exists and the grid is bound before either button
            // can read it.
            comboBox1_SelectedIndexChanged(sender, e);
        }

        private void GridRef()
        {
            _bsHqms.DataSource = _dtHqms;
            myC1FlexGrid1.DataSource = _bsHqms;

            foreach (Column col in myC1FlexGrid1.Cols)
            {
                if (!string.IsNullOrWhiteSpace(col.Name))
                {
                    // A column named by key K with caption C is shown as the dictionary value for
                    // K followed by "(C)".
                    col.Caption = _dictHqms[col.Name] +"("+ col.Caption+")";
                }
            }
            myC1FlexGrid1.AutoSizeCols();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            _isZy = comboBox1.Text == "住院";
            _dictHqms = _isZy ? HqmsDataClass.dictHqmsZy : HqmsDataClass.dictHqmsMz;

            // A fresh table on every switch, so any generated rows are discarded and every column
            // is typed as string.
            _dtHqms = new DataTable();
            foreach (var h in _dictHqms)
            {
                DataColumn dcCol = _dtHqms.Columns.Add(h.Key, typeof(string));
                dcCol.Caption = h.Value;
            }

            GridRef();
        }

        private void B导出数据_Click(object sender, EventArgs e)
        {
            if (_dtHqms.Rows.Count == 0)
            {
                SkqMess.Message("当前无上报数据，请生成数据后继续！");
                return;
            }
            if (!SkqMess.MessageOKCancel("现在要导出上报数据吗？")) return;


            MyC1GridClass.MyC1FlexGridSave(myC1FlexGrid1, null, this);


            // The date-range text from myDateTime101 becomes part of the file name, so each range
            // writes its own file and the same range overwrites it.
            string filePath = _isZy
                ? $"D:\\hqmsts_{myDateTime101.Value}.csv"
                : $"D:\\hqmsmjz_{myDateTime101.Value}.csv";

            if (SkqCsvClass.DataTableToCsv(_dtHqms, filePath))
            {
                SkqMess.Message("上报数据导出成功，文件路径：\r\n" + filePath);
                SkqFile.FindFile(filePath);
            }
        }

        private void B生成数据_Click(object sender, EventArgs e)
        {
            if (!SkqMess.MessageOKCancel("现在生成上报数据吗？")) return;

            var progress = new MyProgressBar();

            // Trimmed values are saved, while the generator below receives the untrimmed text.
            _iniFile.WriteValue("Hqms", "yybh", TxtYybh.Text.Trim());
            _iniFile.WriteValue("Hqms", "yymc", TxtYymc.Text.Trim());

            MyC1GridClass.C1GridQueryCs(_bsHqms, myC1FlexGrid1);

            // Both tables are emptied before the generator fills them by ref; because it may hand
            // back other instances, GridRef runs afterwards to rebind.
            _dtHqms.Rows.Clear();
            _dtTestDict.Rows.Clear();

            progress.PtValue(1);
            if (_isZy)
            {
                HqmsClass.GetZyData(progress, myDateTime101, C日期.Text == "出院起止日期", TxtYybh.Text, TxtYymc.Text, ref _dtHqms, ref _dtTestDict);
            }
            else
            {
                HqmsClass.GetMzData(progress, myDateTime101, TxtYybh.Text, TxtYymc.Text, ref _dtHqms, ref _dtTestDict);
            }
            GridRef();

            if (_dtTestDict.Rows.Count > 0)
            {
                DataView dv = _dtTestDict.DefaultView;
                // Sorts a copy by category; the original side table keeps its order.
                dv.Sort = "类别";
                DataTable dtNew = dv.ToTable();
                ZnGeneral.GridShow(dtNew, 1000, 600, "", "数据字典中没有包含的内容");
            }
            progress.PtValue(100);

            SkqMess.Message("上报数据生成成功！");
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
