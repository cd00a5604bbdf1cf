/*
 * Fills the text boxes inside a container from a DataRow, a model object or a dictionary, matching
 * each box to a source member by the box's name with its first character dropped. A null or empty
 * source clears the boxes, controls of other types are ignored, and only direct children of the
 * container are visited, not nested ones. A separate helper writes a dictionary into one text box,
 * one line for each non-zero entry.
 */
using SkqExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using ZnCommon.MyControl;

namespace Ipublic.Iclass
{
   public class GroupBoxShowValue
    {
      
        /// <summary>
        /// 将DataTable中第一行数据显示到GroupBox中
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="box">GroupBox容器</param>
     public static void  DataTableToGroupBox(DataTable dt, GroupBox box)
        {
            DataRow dr = null;
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the first row is shown; an empty or null table clears the boxes instead.
                dr = dt.Rows[0];
            }
            DataRowToGroupBox(dr, box);

        }


     /// <summary>
        /// 将DataRow数据显示到GroupBox中
        /// </summary>
        /// <param name="dr">DataRow</param>
        /// <param name="box">GroupBox容器</param>
     public static void DataRowToGroupBox(DataRow dr, Control box)
        {

            foreach (Control cc in box.Controls)
            {
               

                TextBox tb = cc as TextBox;
                if (tb != null)
                {
                    if (dr == null)
                    {
                            tb.Text = "";
                            continue;
                    }



                    // The name prefix is one character, so a box named "tXM" shows column "XM"; a
                    // box with an empty name makes Substring throw.
                    string strFl = cc.Name.Substring(1);
                    // A box with no matching column keeps its previous text rather than being
                    // cleared.
                    if (dr.Table.Columns.Contains(strFl))
                    {
                        tb.Text = SkqConvert.ToStrTrim(dr[strFl]);
                    }

                }

            }



        }


     /// <summary>
        /// 文本编辑框中显示字典的值
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="textbox"></param>
     public static void DictionaryToTextbox(Dictionary<string, string> dict, TextBox textbox)
        {

            StringBuilder sb = new StringBuilder();
            if (dict != null && dict.Count > 0)
            {
                foreach (var item in dict)
                {
                    string keys = item.Key.Trim();
                    string values = item.Value.Trim();
                    // Empty values and zeros written as "0" up to "0.0000" are skipped; other zero
                    // forms such as "0.00000" still show.
                    if (!string.IsNullOrEmpty(values) && values != "0" && values != "0.0" && values != "0.00" && values != "0.000" && values != "0.0000")
                    {
                        // Each kept entry becomes a line such as "【Name】：value".
                        sb.AppendLine(string.Format("【{0}】：{1}", keys, values));
                    }

                }


            }
            textbox.Text = SkqConvert.ToStr(sb);
        }




     /// <summary>
     /// 将实体中的字段显示到GroupBox中
     /// </summary>
     /// <typeparam name="T">模型类型</typeparam>
     /// <param name="model">实体模型</param>
     /// <param name="box">GroupBox容器</param>
     public static void ModelFieldToGroupBox<T>(T model, GroupBox box)
     {
         // Fields and properties are both matched, through ModelToControls.
         ModelToControls<T>(model, box.Controls);

     }
     /// <summary>
     /// 将实体中的字段和属性显示到控件集合中
     /// </summary>
     /// <typeparam name="T">模型类型</typeparam>
     /// <param name="model">实体模型</param>
     /// <param name="controls">控件集合</param>
     public static void ModelToControls<T>(T model, Control.ControlCollection controls)
     {
         Type t = null;
         if (model != null)
         {
             t = model.GetType();
         }
         foreach (Control cc in controls)
         {
             TextBox tb = cc as TextBox;
             if (tb != null)
             {
                 if (t == null)
                 {
                     tb.Text = "";
                     continue;
                 }

                 string strFl = cc.Name.Substring(1);

                 // A public field takes precedence over a property of the same name; when neither
                 // matches, the box keeps its text.
                 FieldInfo fl1 = t.GetField(strFl);
                 if (fl1 != null)
                 {
                     tb.Text = SkqConvert.ToStrTrim(fl1.GetValue(model));
                     continue;
                 }

                 PropertyInfo p1 = t.GetProperty(strFl);
                 if (p1 != null)
                 {
                     tb.Text = SkqConvert.ToStrTrim(p1.GetValue(model, null));
                     continue;
                 }


             }

         }




     }

     /// <summary>
     /// 将实体中的属性值显示到GroupBox中
     /// </summary>
     /// <typeparam name="T">定义的实体类型</typeparam>
     /// <param name="model">实体变量</param>
     /// <param name="box">GroupBox</param>
     public static void ModelPropertyToGroupBox<T>(T model, GroupBox box)
     {
         Type t = null;
         if (model != null)
         {
             t = model.GetType();
         }
         foreach (Control cc in box.Controls)
         {
             TextBox tb = cc as TextBox;
             if (tb != null)
             {
                 // The test on model agrees with the one on t, since t is set only when model is
                 // not null.
                 if (model == null)
                 {
                     tb.Text = "";
                     continue;
                 }


                 string strFl = cc.Name.Substring(1);
                 // Only properties are matched here, so public fields of the model are not shown.
                 PropertyInfo fl1 = t.GetProperty(strFl);
                 if (fl1 != null)
                 {
                     tb.Text = SkqConvert.ToStrTrim(fl1.GetValue(model, null));
                     continue;
                 }



             }

         }




     }


     /// <summary>
     /// 将字典中的值显示到GroupBox中
     /// </summary>
     /// <param name="dict">字典</param>
     /// <param name="box">GroupBox</param>
     public static void DictionaryToGroupBox(Dictionary<string, string> dict, GroupBox box)
     {
         foreach (Control cc in box.Controls)
         {

             MyTextBox tb = cc as MyTextBox;
             if (tb != null)
             {
                 // Unlike the other methods, a box whose key is missing is cleared rather than
                 // left unchanged.
                 if (dict == null || !dict.ContainsKey(tb.Name.Substring(1)))
                 {
                     tb.Text = "";
                     continue;
                 }
                     tb.Text = dict[tb.Name.Substring(1).Trim()].Trim();
             }

         }



     }
    }
}
