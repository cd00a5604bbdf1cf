/*
 * Grid control that carries per-grid display settings for the code that uses it: a map from column
 * name to subtotal method, the width of the left fixed column, whether zero values show as blank,
 * and a hashtable of combo boxes. Its constructor subscribes a KeyPress handler that does nothing,
 * so typed keys reach the grid unchanged.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    public class MyC1FlexGrid : C1.Win.C1FlexGrid.C1FlexGrid
    {
        public MyC1FlexGrid()
        {
            KeyPress += MyC1FlexGridKeyPress;
        }

        /// <summary>
        /// 分类小计的列：列名 → 小计方式
        /// </summary>
        public Dictionary<string, string> _dictSubTotal;

        /// <summary>
        /// 左固定列宽
        /// </summary>
        private int _myWidth;
        /// <summary>
        /// DefaultValue(40) only tells the designer which value needs no serialisation; the field
        /// itself starts at 0 until something assigns it.
        /// </summary>
        [DefaultValue(40), Description("左固定列列宽")]
        public int MyWidth
        {
            get { return _myWidth; } 
            set { _myWidth = value; }
        }

        /// <summary>
        /// 数据为0是否显示为空
        /// </summary>
        private bool _showEmpty0;
        [DefaultValue(false), Description("数据为0是否显示为空")]
        public bool ShowEmpty0
        {
            get { return _showEmpty0; } 
            set { _showEmpty0 = value; }
        }

        private Hashtable hsComboBox;

        public Hashtable HsComboBox
        {
            get { return hsComboBox; } 
            set { hsComboBox = value;}
        }

        private IContainer components;

        private void MyC1FlexGridKeyPress(object sender, KeyPressEventArgs e)
        {
        }
    }
}
