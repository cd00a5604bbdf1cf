/*
 * User control that holds the settings for drawing text with a blurred shadow: the text, font and
 * colour, plus blur radius, shadow distance, angle, shadow alpha, a blur filter array and a kernel
 * value. The properties only store values in the fields; none of the setters checks its input or
 * repaints the control, and the Load handler does nothing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ZnCommon.MyControl
{
    public class TextShadow : UserControl
    {
        //公共变量 
        private String _textStr;                             //文本内容
        private System.Drawing.Font _textFont;               //文本字体 
        private System.Drawing.Color _textColor;             //文本颜色
        //模糊参数 
        private int radius;                                //模糊半径
        private int distance;                              //阴影距离
        private double angle;                              //阴影角度
        private byte alpha;                                //阴影色深度
        private int[] gaussMatrix;                         //模糊滤镜
        private int nuclear;                               //卷积核

        private IContainer components;
        /// <summary>
        /// Public field, so outside code can change the label directly without going through the
        /// properties.
        /// </summary>
        public Label label1;

        //参数属性 
        public string TextStr
        {
            get { return this._textStr; }
            set { this._textStr = value; }
        }
        public System.Drawing.Font TextFont
        {
            get { return this._textFont; }
            set { this._textFont = value; }
        }
        public System.Drawing.Color TextColor
        {
            get { return this._textColor; }
            set { this._textColor = value; }
        }
        /// <summary>
        /// Any int is accepted here, including zero and negatives; nothing in this class limits the
        /// value.
        /// </summary>
        public int Radius
        {
            get { return this.radius; }
            set { this.radius = value; }
        }
        public int Distance
        {
            get { return this.distance; }
            set { this.distance = value; }
        }
        public double Angle
        {
            get { return this.angle; }
            set { this.angle = value; }
        }
        /// <summary>
        /// Being a byte, the value is always within 0 to 255.
        /// </summary>
        public byte Alpha
        {
            get { return this.alpha; }
            set { this.alpha = value; }
        }


        private void TextShadow_Load(object sender, EventArgs e)
        {
        }
    }
}
