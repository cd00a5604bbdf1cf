// Stand-in for TxTextControlWords.MyTxWord, the medical-record editor built on TX Text Control:
// loads the record document the code hands it (a file written from a blob column), fills the
// patient fields, lets the doctor edit it, and saves it back to the file, the row and its table.
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using TxTextControl;

namespace TxTextControlWords
{
    public class MyTxWord : UserControl
    {
        private readonly TextControl _editor;
        private string _fileName;
        private DataRow _row;
        private string _column;

        public MyTxWord()
        {
            _editor = new TextControl { Dock = DockStyle.Fill };
            Controls.Add(_editor);
        }

        /// <summary>The editor inside.</summary>
        public TextControl TextControl => _editor;

        /// <summary>The user who opened the document.</summary>
        public string UserName { get; private set; }

        /// <summary>The kind of record ("B": an inpatient record).</summary>
        public string Bm { get; private set; }

        /// <summary>
        /// Opens fileName for the record row dr whose document lies in column; each «caption» in
        /// the document takes its value from fields. The document is editable only when isEdit.
        /// </summary>
        public void LoadFile(string fileName, DataRow dr, string column, Hashtable fields, string userName, string bm, bool isEdit)
        {
            _fileName = fileName;
            _row = dr;
            _column = column;
            UserName = userName;
            Bm = bm;
            _editor.ReadOnly = false;
            if (File.Exists(fileName)) _editor.Load(fileName);
            else _editor.Clear();
            if (fields != null) _editor.FillFields(fields);
            _editor.Modified = false;
            _editor.ReadOnly = !isEdit;
        }

        /// <summary>Saves the document to its file and its row, and writes the row to its table.</summary>
        public void SaveFile()
        {
            if (_fileName == null) return;
            _editor.Save(_fileName);
            if (_row == null) return;
            _row[_column] = File.ReadAllBytes(_fileName);
            new ZnDatabaseConnection.RunSqlCommon().RunDataEdit(_row);
            _editor.Modified = false;
        }
    }
}
