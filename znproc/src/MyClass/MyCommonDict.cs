using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnClass;
using znproc.frm;

namespace znproc.MyClass
{
    /// <summary>
    /// The dictionary and list helpers the record screens call on MyCommon (its class is not
    /// partial, so they stand here as its extension methods).
    /// </summary>
    public static class MyCommonDict
    {
        /// <summary>Fills each combo (value) with the entries of its dictionary (key: cf_dictmain.ID), keeping its text.</summary>
        public static void DictCommbox(this MyCommon myCommon, Hashtable combos)
        {
            foreach (DictionaryEntry entry in combos)
            {
                DictValue(Convert.ToInt32(entry.Key), (ComboBox)entry.Value);
            }
        }

        /// <summary>Opens the dictionary id (named name) for editing, then lists its entries in the combo again.</summary>
        public static void DictSet(this MyCommon myCommon, int id, ComboBox cb, EventArgs e, string name)
        {
            using (var frm = new Frm字典浏览(new Hashtable { { id, name } }, 0))
            {
                frm.ShowDialog();
            }
            DictValue(id, cb);
        }

        private static void DictValue(int id, ComboBox cb)
        {
            string text = cb.Text;
            cb.Items.Clear();
            cb.Items.AddRange(ZnGeneralSql.GetDictDt(id).Rows.Cast<DataRow>().Select(dr => (object)dr["DICTREAD"].ToStrTrim()).ToArray());
            cb.Text = text;
        }

        /// <summary>Filters bs by the text in the fields: anywhere in them (isAll) or at their start.</summary>
        public static void BsQuery(this MyCommon myCommon, string text, string[] fields, BindingSource bs, bool isAll)
        {
            if (isAll)
            {
                ZnGeneral.BsQueryAll(text, fields, bs);
            }
            else
            {
                ZnGeneral.BsQueryLeftAll(text, fields, bs, false);
            }
        }

        /// <summary>Shows bs in the grid, every field of the table, the first frozen columns fixed.</summary>
        public static void GetGrid(this MyCommon myCommon, DataGridView dgv, BindingSource bs, string tableName, int frozen)
        {
            dgv.AutoGenerateColumns = true;
            dgv.DataSource = bs;
            for (int i = 0; i < frozen && i < dgv.Columns.Count; i++)
            {
                dgv.Columns[i].Frozen = true;
            }
        }
    }
}
