/*
 * A DataGridView with one extra flag, IsDataRow, which the grid itself never reads; callers set it
 * and test it.
 */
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

         public bool IsDataRow
         {
             get { return _isDataRow; }
             set { _isDataRow = value; }
         }
     }
}
