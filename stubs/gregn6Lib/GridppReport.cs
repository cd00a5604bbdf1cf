// Stand-in for Grid++Report 6 (gregn6Lib, a COM report engine not served by NuGet): a plain
// renderer. It loads a template file (a text template gives the title, the field names and the
// parameter names), takes the parameter values and the detail records the code hands it, and
// prints or previews them as plain text: a title, "name: value" lines and a tab-separated table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace gregn6Lib
{
    public enum GRFieldType { grftString, grftInteger, grftFloat, grftCurrency, grftBoolean, grftDateTime, grftBinary }

    public delegate void _IGridppReportEvents_InitializeEventHandler();

    public delegate void _IGridppReportEvents_FetchRecordEventHandler();

    public interface IGRField
    {
        string Name { get; }
        object Value { get; set; }
        string AsString { get; set; }
        double AsFloat { get; set; }
        int AsInteger { get; set; }
    }

    public interface IGRParameter
    {
        string Name { get; }
        object Value { get; set; }
        string AsString { get; set; }
        double AsFloat { get; set; }
    }

    public interface IGRFields : IEnumerable
    {
        int Count { get; }
        IGRField this[object index] { get; }
    }

    public interface IGRRecordset
    {
        IGRFields Fields { get; }
        IGRField AddField(string name, GRFieldType type);
        void Append();
        void Post();
        int RecordCount { get; }
    }

    public interface IGRDetailGrid
    {
        IGRRecordset Recordset { get; }
    }

    public interface IGRPrinter
    {
        string PrinterName { get; set; }
    }

    /// <summary>A field or a parameter: a named value.</summary>
    internal class GRValue : IGRField, IGRParameter
    {
        public GRValue(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public object Value { get; set; }

        public string AsString
        {
            get => Value == null || Value is DBNull ? "" : Convert.ToString(Value);
            set => Value = value;
        }

        public double AsFloat
        {
            get => Value == null || Value is DBNull || AsString == "" ? 0 : Convert.ToDouble(Value);
            set => Value = value;
        }

        public int AsInteger
        {
            get => Value == null || Value is DBNull || AsString == "" ? 0 : Convert.ToInt32(Value);
            set => Value = value;
        }
    }

    /// <summary>Named values looked up without regard to case; 1-based by number, as COM collections are.</summary>
    internal class GRValues : IGRFields
    {
        internal readonly List<GRValue> Items = new List<GRValue>();

        public int Count => Items.Count;

        public IGRField this[object index] => index is string name ? Find(name) : Items[Convert.ToInt32(index) - 1];

        internal GRValue Find(string name) => Items.Find(v => string.Equals(v.Name, name, StringComparison.OrdinalIgnoreCase));

        internal GRValue FindOrAdd(string name)
        {
            GRValue value = Find(name);
            if (value == null)
            {
                value = new GRValue(name);
                Items.Add(value);
            }
            return value;
        }

        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }

    /// <summary>The detail records: Append starts a record, the fields take its values, Post keeps it.</summary>
    internal class GRRecordset : IGRRecordset, IGRDetailGrid
    {
        internal readonly GRValues FieldList = new GRValues();
        internal readonly List<object[]> Records = new List<object[]>();
        private bool _appending;

        public IGRRecordset Recordset => this;

        public IGRFields Fields => FieldList;

        public int RecordCount => Records.Count;

        public IGRField AddField(string name, GRFieldType type) => FieldList.FindOrAdd(name);

        public void Append()
        {
            foreach (GRValue field in FieldList.Items) field.Value = null;
            _appending = true;
        }

        public void Post()
        {
            if (!_appending) return;
            Records.Add(FieldList.Items.ConvertAll(f => f.Value).ToArray());
            _appending = false;
        }
    }

    internal class GRPrinter : IGRPrinter
    {
        public string PrinterName { get; set; }
    }

    public class GridppReport
    {
        private readonly GRValues _parameters = new GRValues();
        private readonly GRRecordset _detail = new GRRecordset();
        private readonly GRPrinter _printer = new GRPrinter();

        public string Title { get; set; }

        /// <summary>The template file last loaded or saved.</summary>
        public string FileName { get; private set; }

        public IGRDetailGrid DetailGrid => _detail;

        public IGRPrinter Printer => _printer;

        /// <summary>Raised before the records are fetched, each time the report is generated.</summary>
        public event _IGridppReportEvents_InitializeEventHandler Initialize;

        /// <summary>Raised when the report wants its detail records: the handler appends and posts them.</summary>
        public event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;

        public bool LoadFromFile(string fileName)
        {
            if (!File.Exists(fileName)) return false;
            FileName = fileName;
            LoadFromStr(File.ReadAllText(fileName, Encoding.UTF8));
            if (string.IsNullOrEmpty(Title)) Title = Path.GetFileNameWithoutExtension(fileName);
            return true;
        }

        /// <summary>Reads a text template: Title='…', and the Name='…' entries of its Field and Parameter items.</summary>
        public bool LoadFromStr(string text)
        {
            _parameters.Items.Clear();
            _detail.FieldList.Items.Clear();
            _detail.Records.Clear();
            Title = null;
            string section = null;
            int sectionIndent = -1;
            foreach (string line in (text ?? "").Split('\n'))
            {
                string trimmed = line.Trim();
                int indent = line.Length - line.TrimStart().Length;
                Match items = Regex.Match(trimmed, @"^Items\s+'?(\w+)'?$");
                if (items.Success)
                {
                    section = items.Groups[1].Value;
                    sectionIndent = indent;
                    continue;
                }
                if (section != null && trimmed == "End" && indent <= sectionIndent)
                {
                    section = null;
                    continue;
                }
                Match pair = Regex.Match(trimmed, @"^(\w+)='(.*)'$");
                if (!pair.Success) continue;
                if (section == null && pair.Groups[1].Value == "Title" && Title == null) Title = pair.Groups[2].Value;
                else if (pair.Groups[1].Value == "Name" && section == "Field") _detail.FieldList.FindOrAdd(pair.Groups[2].Value);
                else if (pair.Groups[1].Value == "Name" && section == "Parameter") _parameters.FindOrAdd(pair.Groups[2].Value);
            }
            return true;
        }

        /// <summary>Writes the template back as text (see SaveToStr).</summary>
        public void SaveToFile(string fileName)
        {
            File.WriteAllText(fileName, SaveToStr(), Encoding.UTF8);
            FileName = fileName;
        }

        /// <summary>The template as text: title, fields and parameters.</summary>
        public string SaveToStr()
        {
            var sb = new StringBuilder();
            sb.AppendLine("Object Report");
            sb.AppendLine("\tTitle='" + Title + "'");
            AppendItems(sb, "Field", _detail.FieldList);
            AppendItems(sb, "Parameter", _parameters);
            sb.AppendLine("End");
            return sb.ToString();
        }

        private static void AppendItems(StringBuilder sb, string kind, GRValues values)
        {
            sb.AppendLine("\tItems " + kind);
            foreach (GRValue value in values.Items)
            {
                sb.AppendLine("\t\tItem");
                sb.AppendLine("\t\t\tName='" + value.Name + "'");
                sb.AppendLine("\t\tEnd");
            }
            sb.AppendLine("\tEnd");
        }

        /// <summary>The field of the detail records with that name; one the template lacks is added.</summary>
        public IGRField FieldByName(string name) => _detail.FieldList.FindOrAdd(name);

        /// <summary>The parameter with that name; one the template lacks is added.</summary>
        public IGRParameter ParameterByName(string name) => _parameters.FindOrAdd(name);

        /// <summary>Fetches the records again and lays the report out as plain text.</summary>
        internal string Generate()
        {
            _detail.Records.Clear();
            Initialize?.Invoke();
            FetchRecord?.Invoke();
            var sb = new StringBuilder();
            if (!string.IsNullOrEmpty(Title)) sb.AppendLine(Title).AppendLine();
            foreach (GRValue parameter in _parameters.Items) sb.AppendLine(parameter.Name + ": " + parameter.AsString);
            if (_detail.FieldList.Count > 0)
            {
                sb.AppendLine();
                sb.AppendLine(string.Join("\t", _detail.FieldList.Items.ConvertAll(f => f.Name)));
                foreach (object[] record in _detail.Records)
                    sb.AppendLine(string.Join("\t", Array.ConvertAll(record, v => v == null || v is DBNull ? "" : Convert.ToString(v))));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Prints the text on the chosen printer; with no printer installed the text goes to
        /// prt_out\&lt;title&gt;.txt in the start-up folder.
        /// </summary>
        public void Print(bool showPrintDialog)
        {
            string text = Generate();
            using (var document = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(_printer.PrinterName)) document.PrinterSettings.PrinterName = _printer.PrinterName;
                if (PrinterSettings.InstalledPrinters.Count == 0)
                {
                    string folder = Path.Combine(Application.StartupPath, "prt_out");
                    Directory.CreateDirectory(folder);
                    string name = string.IsNullOrEmpty(Title) ? "report" : string.Join("_", Title.Split(Path.GetInvalidFileNameChars()));
                    File.WriteAllText(Path.Combine(folder, name + ".txt"), text, Encoding.UTF8);
                    return;
                }
                if (showPrintDialog)
                {
                    using (var dialog = new PrintDialog { Document = document, UseEXDialog = true })
                        if (dialog.ShowDialog() != DialogResult.OK) return;
                }
                string[] lines = text.Replace("\r", "").Split('\n');
                int next = 0;
                document.PrintPage += (sender, e) =>
                {
                    using (var font = new Font(FontFamily.GenericMonospace, 10f))
                    {
                        float y = e.MarginBounds.Top;
                        while (next < lines.Length && y + font.Height <= e.MarginBounds.Bottom)
                        {
                            e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                            y += font.Height;
                        }
                    }
                    e.HasMorePages = next < lines.Length;
                };
                document.Print();
            }
        }

        /// <summary>Shows the text in a preview window with a print button.</summary>
        public void PrintPreview(bool showModal)
        {
            var form = new Form { Text = Title ?? "", Size = new Size(800, 600), StartPosition = FormStartPosition.CenterScreen };
            var viewer = new Axgregn6Lib.AxGRPrintViewer { Dock = DockStyle.Fill, Report = this };
            form.Controls.Add(viewer);
            viewer.Start();
            if (showModal)
            {
                form.ShowDialog();
                form.Dispose();
            }
            else
            {
                form.Show();
            }
        }
    }
}
