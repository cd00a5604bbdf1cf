// Stand-in for the Grid++Report 6 print viewer ActiveX control (Axgregn6Lib.AxGRPrintViewer):
// shows the plain-text rendering of its GridppReport, with zoom, paging by screens and print.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using gregn6Lib;

namespace Axgregn6Lib
{
    public class AxGRPrintViewer : UserControl, ISupportInitialize
    {
        private readonly TextBox _text;
        private int _zoom = 100;

        public AxGRPrintViewer()
        {
            _text = new TextBox
            {
                Dock = DockStyle.Fill,
                Multiline = true,
                ReadOnly = true,
                WordWrap = false,
                ScrollBars = ScrollBars.Both,
                BackColor = Color.White,
                Font = new Font(FontFamily.GenericMonospace, 10f)
            };
            Controls.Add(_text);
        }

        /// <summary>The report shown.</summary>
        public GridppReport Report { get; set; }

        /// <summary>Designer state of the ActiveX control; kept as given.</summary>
        public AxHost.State OcxState { get; set; }

        /// <summary>Zoom in percent.</summary>
        public int Zoom
        {
            get => _zoom;
            set
            {
                _zoom = Math.Max(10, Math.Min(value, 400));
                _text.Font = new Font(FontFamily.GenericMonospace, 10f * _zoom / 100);
            }
        }

        /// <summary>Generates the report and shows it.</summary>
        public void Start()
        {
            _text.Text = Report == null ? "" : Report.Generate().Replace("\r", "").Replace("\n", Environment.NewLine);
            _text.Select(0, 0);
        }

        public void Stop() => _text.Clear();

        public void Print(bool showPrintDialog) => Report?.Print(showPrintDialog);

        public void ZoomIn() => Zoom += 10;

        public void ZoomOut() => Zoom -= 10;

        public void NextPage() => Scroll(Keys.PageDown);

        public void PriorPage() => Scroll(Keys.PageUp);

        public void FirstPage() => _text.Select(0, 0);

        public void LastPage()
        {
            _text.Select(_text.TextLength, 0);
            _text.ScrollToCaret();
        }

        private void Scroll(Keys key)
        {
            int visibleLines = Math.Max(_text.ClientSize.Height / Math.Max(_text.Font.Height, 1), 1);
            int line = _text.GetLineFromCharIndex(_text.SelectionStart) + (key == Keys.PageDown ? visibleLines : -visibleLines);
            line = Math.Max(0, Math.Min(line, Math.Max(_text.Lines.Length - 1, 0)));
            _text.Select(_text.GetFirstCharIndexFromLine(line) < 0 ? _text.TextLength : _text.GetFirstCharIndexFromLine(line), 0);
            _text.ScrollToCaret();
        }

        /// <summary>
        /// Empty here, so nothing is deferred. The real wrapper derives from AxHost, whose EndInit
        /// ends a deferred initialization and can create the ActiveX control.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
