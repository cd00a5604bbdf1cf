using System.ComponentModel;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
     public class MyDataGridView : DataGridView
    {
         /// <summary>
         /// 是否数据行
         /// </summary>
         private bool _isDataRow;

         private IContainer components;

         /// <summary>
         /// This property is read-only. _isDataRow is private, so only this class can change it.
         /// </summary>
         public bool IsDataRow
         {
             get { return _isDataRow; }
         }
     }
}
