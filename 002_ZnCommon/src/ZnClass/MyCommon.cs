using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZnCommon.ZnClass
{
    /// <summary>A form's helper for its search box and its dictionary combo boxes.</summary>
    public class MyCommon
    {
        /// <summary>
        /// Filters bs to the rows where any of the fields contains the text (isLeft: starts with
        /// it); an empty text removes the filter.
        /// </summary>
        public void BsQuery(string text, string[] fields, BindingSource bs, bool isLeft = false)
        {
            if (isLeft && !string.IsNullOrWhiteSpace(text)) ZnGeneral.BsQueryLeftAll(text.Trim(), fields, bs, false);
            else ZnGeneral.BsQueryAll(text, fields, bs);
        }

        /// <summary>Fills each combo box with the entries of its dictionary (dictionary id → combo box).</summary>
        public void DictCommbox(Hashtable combos)
        {
            foreach (DictionaryEntry entry in combos)
                FillCombo(Convert.ToInt32(entry.Key), (ComboBox)entry.Value);
        }

        /// <summary>Reloads the combo box from its dictionary and opens the list (clicking its caption).</summary>
        public void DictSet(int dictId, ComboBox comboBox, EventArgs e, string caption)
        {
            FillCombo(dictId, comboBox);
            if (comboBox.Items.Count > 0) comboBox.DroppedDown = true;
        }

        private static void FillCombo(int dictId, ComboBox comboBox)
        {
            string text = comboBox.Text;
            comboBox.Items.Clear();
            comboBox.Items.AddRange(ZnGeneralSql.GetDictDt(dictId).Rows.Cast<DataRow>().Select(r => (object)Convert.ToString(r["DICTREAD"])).ToArray());
            comboBox.Text = text;
        }
    }
}
