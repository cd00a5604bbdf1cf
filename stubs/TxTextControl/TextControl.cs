// Stand-in for TX Text Control (a commercial word-processing control, not served by NuGet): a
// RichTextBox that loads and saves RTF documents, and plain text when a file holds no RTF.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TxTextControl
{
    public class TextControl : RichTextBox
    {
        public TextControl()
        {
            AcceptsTab = true;
            HideSelection = false;
        }

        /// <summary>Loads a document: RTF when the file holds RTF, otherwise text (UTF-8, else the system code page).</summary>
        public void Load(string fileName)
        {
            byte[] bytes = File.ReadAllBytes(fileName);
            string content;
            try
            {
                content = new UTF8Encoding(false, true).GetString(bytes).TrimStart('\uFEFF');
            }
            catch (DecoderFallbackException)
            {
                content = Encoding.Default.GetString(bytes);
            }
            if (content.StartsWith(@"{\rtf")) Rtf = content;
            else Text = content;
        }

        /// <summary>Saves the document as RTF.</summary>
        public void Save(string fileName)
        {
            File.WriteAllText(fileName, ToRtf(), Encoding.ASCII);
        }

        /// <summary>
        /// The document as RTF, written here run by run (font, size, style, colour, alignment) with
        /// \uN escapes, because Mono's own RTF writer garbles characters outside Latin-1.
        /// </summary>
        public string ToRtf()
        {
            int start = SelectionStart, length = SelectionLength;
            var fonts = new List<string>();
            var colors = new List<Color>();
            var body = new StringBuilder();
            string text = Text;
            string lastFormat = null;
            for (int i = 0; i < text.Length; i++)
            {
                Select(i, 1);
                if (i == 0 || text[i - 1] == '\n')
                {
                    HorizontalAlignment align = SelectionAlignment;
                    body.Append(align == HorizontalAlignment.Center ? @"\pard\qc" : align == HorizontalAlignment.Right ? @"\pard\qr" : @"\pard\ql");
                    lastFormat = null;
                }
                Font font = SelectionFont ?? Font;
                if (!fonts.Contains(font.Name)) fonts.Add(font.Name);
                Color color = SelectionColor;
                if (!colors.Contains(color)) colors.Add(color);
                string format = string.Format(@"\plain\f{0}\fs{1}{2}{3}{4}{5}\cf{6} ", fonts.IndexOf(font.Name), (int)Math.Round(font.SizeInPoints * 2),
                    font.Bold ? @"\b" : "", font.Italic ? @"\i" : "", font.Underline ? @"\ul" : "", font.Strikeout ? @"\strike" : "", colors.IndexOf(color) + 1);
                if (format != lastFormat) body.Append(format);
                lastFormat = format;
                Escape(body, text[i]);
            }
            Select(start, length);
            var rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl");
            for (int i = 0; i < fonts.Count; i++)
            {
                rtf.Append(@"{\f").Append(i).Append(@"\fnil ");
                foreach (char c in fonts[i]) Escape(rtf, c);
                rtf.Append(";}");
            }
            rtf.Append(@"}{\colortbl ;");
            foreach (Color color in colors) rtf.AppendFormat(@"\red{0}\green{1}\blue{2};", color.R, color.G, color.B);
            return rtf.Append("}\r\n").Append(body).Append("}").ToString();
        }

        private static void Escape(StringBuilder sb, char c)
        {
            if (c == '\n') sb.Append("\\par\r\n");
            else if (c == '\t') sb.Append(@"\tab ");
            else if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
            else if (c > 127) sb.Append(@"\u").Append((int)(short)c).Append('?');
            else if (c != '\r') sb.Append(c);
        }

        /// <summary>Puts each value in place of its field, written «name» in the document; returns the number replaced.</summary>
        public int FillFields(System.Collections.IDictionary fields)
        {
            int count = 0;
            foreach (System.Collections.DictionaryEntry field in fields)
            {
                string mark = "«" + field.Key + "»";
                int at = Text.IndexOf(mark, StringComparison.Ordinal);
                while (at >= 0)
                {
                    string value = Convert.ToString(field.Value);
                    Select(at, mark.Length);
                    SelectedText = value;
                    count++;
                    at = Text.IndexOf(mark, at + value.Length, StringComparison.Ordinal);
                }
            }
            Select(0, 0);
            return count;
        }
    }
}
