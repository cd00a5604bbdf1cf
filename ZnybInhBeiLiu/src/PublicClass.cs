/*
 * Moves string dictionaries into and out of view. SetGroupBoxValue fills a group box's MyTextBox
 * controls from a dictionary, and ShowDict displays a dictionary's entries as text.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnCommon;

namespace ZnybInhBeiLiu.MyClass
{
    public class PublicClass
    {
        public static void SetGroupBoxValue(GroupBox groupbox, Dictionary<string, string> dict)
        {
            // Only direct children of the group box are visited, so text boxes inside nested
            // containers are not filled.
            foreach (Control item in groupbox.Controls)
            {
                if (item is MyTextBox)
                {
                    // The key is the control name without its first character, e.g. "tName" reads
                    // key "Name".
                    string name = item.Name.Substring(1);
                    if (dict != null && dict.ContainsKey(name))
                    {
                        item.Text = dict[name];
                    }
                    else
                    {
                        // Boxes with no matching key, or all boxes when dict is null, are cleared.
                        item.Text = "";
                    }
                }
            }
        }

        public static void ShowDict(Dictionary<string, string> dict)
        {
            if (dict != null)
            {
                string s = string.Empty;
                foreach (var item in dict)
                {
                    // Each entry becomes one "key:value" line.
                    s += item.Key + ":" + item.Value + "\r\n";
                }
                ZnGeneral.ShowTs(s, 800, 600);
            }
        }
    }
}
