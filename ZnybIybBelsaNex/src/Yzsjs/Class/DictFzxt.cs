/*
 * Holds the code-to-label lookup tables used by the one-stop settlement models, plus helpers that
 * translate a code, fill a ComboBox from a table, and select a ComboBox entry by its code. Combo
 * entries are written as "code.label" by SetDictCombo, and GetDictCombo depends on that exact
 * format because it matches on the text before the first dot.
 */
using System;
using System.Collections.Generic;
using ZnCommon.ZnClass;

namespace ZnybIybBelsaNex.Yzsjs.Class
{
    public  class DictFzxt
    {
        public static string GetDict(Dictionary<string, string> dict, string value)
        {
            // Translates a code to its label, or returns the input unchanged when it is null or
            // not a key, e.g. dict_ispoor with "1" gives "是" and with "2" gives "2"; a null dict
            // throws.
            return value != null && dict.ContainsKey(value) ? dict[value] : value; 
        }

        public static void SetDictCombo(Dictionary<string, string> dict, System.Windows.Forms.ComboBox combo)
        {
            // Clearing first keeps repeated calls from appending duplicate entries to the same
            // combo.
            combo.Items.Clear();
            foreach (var item in dict)
            {
                // Each entry becomes "code.label", e.g. "3.城市低收入"; GetDictCombo later splits on
                // '.' to recover the code.
                combo.Items.Add(item.Key.Trim()+"."+item.Value.Trim());
            }
            if (combo.Items.Count>0)
            {
                // Shows the first enumerated entry by default; an empty dict leaves the combo
                // cleared with no text set.
                combo.Text = combo.GetItemText(combo.Items[0]);
            }
        }
        public static void GetDictCombo(string caption, System.Windows.Forms.ComboBox combo, string value)
        {
            bool b = false;
            for (int i = 0; i < combo.Items.Count; i++)
            {
                // Compares the text before the first '.' with the trimmed value, so " 3 " matches
                // "3.城市低收入"; the first match wins, and a null value throws here whenever the combo
                // has items.
                if (combo.GetItemText(combo.Items[i]).Split('.')[0] == value.Trim())
                {
                    combo.SelectedIndex = i;
                    b = true;
                    break;
                }
            }
            // When nothing matched, the current selection is left as it was and the user gets a
            // warning naming the caption and the value searched for.
            if (!b)
            {
                ZnGeneral.JbMess(string.Format("没有找到【{0}】值【{1}】，请注意核对！",caption,value));
            }
        }

        /// <summary>
        /// 是否困难群众
        /// </summary>
        public static Dictionary<string, string> dict_ispoor = new Dictionary<string, string>
        {
            { "1", "是" },
            { "0", "否" },
        };

        /// <summary>
        /// 省内外就医
        /// </summary>
        public static Dictionary<string, string> dict_inout_sign = new Dictionary<string, string>
        {
            { "1", "省外" },
            { "0", "省内" },
        };

        /// <summary>
        /// 困难人员救助对象类型
        /// </summary>
        public static Dictionary<string, string> dict_salvobject = new Dictionary<string, string>
        {
            { "0", "农村低保" },
            { "1", "城市低保" },
            { "3", "城市低收入" },
            { "4", "农村低收入" },
            { "6", "农村特困" },
            { "31", "城市特困" },
        };
        /// <summary>
        /// 住院// 门诊
        /// </summary>
        public static Dictionary<string, string> dict_hos_mzzy = new Dictionary<string, string>
        {
            { "1", "一般门诊" },
            { "2", "住院" },
            { "3", "特殊慢性病门诊" },
            { "4", "特大疾病门诊" },
            { "8", "重特大疾病住院" },
        };

        /// <summary>
        /// 医疗保险// 种类
        /// </summary>
        public static Dictionary<string, string> dict_medical_insurance = new Dictionary<string, string>
        {
            { "1", "新农村合作医疗" },
            { "2", "医疗保险" },
            { "3", "其他形式捐赠" },
            { "5", "其他商业保险" },
        };

        /// <summary>
        /// 门诊慢性病// 疾病种类
        /// </summary>
        public static Dictionary<string, string> dict_ill_detail = new Dictionary<string, string>
        {
			{ "1", "儿童急性白血病" },
			{ "2", "儿童先天性心脏病" },
			{ "3", "乳腺癌" },
			{ "4", "宫颈癌" },
			{ "5", "重性精神病" },
			{ "6", "终末期肾病(慢性肾脏病第5期,包括门诊治疗)" },
			{ "7", "耐多药肺结核(包括结核病的门诊治疗)" },
			{ "8", "艾滋病机会性感染" },
			{ "9", "重度听障儿童人工耳蜗植入" },
			{ "10", "血友病(包括门诊治疗)" },
			{ "11", "慢性粒细胞白血病" },
			{ "12", "唇腭裂" },
			{ "13", "肺癌" },
			{ "14", "食道癌" },
			{ "15", "胃癌" },
			{ "16", "I性糖尿病" },
			{ "17", "甲亢" },
			{ "18", "急性心肌梗塞" },
			{ "19", "脑梗死（急性期）" },
			{ "20", "结肠癌" },
			{ "21", "直肠癌" },
			{ "22", "儿童苯丙酮尿症" },
			{ "23", "尿道下裂" },
			{ "24", "肝癌" },
			{ "25", "鼻咽癌" },
			{ "26", "人感禽流感" },
			{ "99", "其他" },
        };
    }
    
}
