/*
 * Restricts a TextBox to decimal numbers. Typed characters go through KeyPress to IsValidChar,
 * which builds the text as it would look after the key and rejects the key if that text breaks the
 * rules. Pastes are caught in WndProc and checked with DecodeValue. The Text setter uses the same
 * DecodeValue to reformat assigned values with the format string that DecimalLength builds. Value
 * and IntValue parse the stored text back into numbers. Base TextBox properties that would break
 * these rules are hidden behind getter-only new members.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// 支持小数的TextBox
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(TextBox))]
    public partial class MyTextNumBox : TextBoxEx
    {
        #region Const Value.
        /// <summary>
        /// 小数位数最大值
        /// </summary>
        private const int MMaxDecimalLength = 10;
        /// <summary>
        /// WM_CHAR消息值
        /// </summary>
        private const int WmChar = 0x0102;
        /// <summary>
        /// WM_CUT消息值
        /// </summary>
        private const int WmCut = 0x300;
        /// <summary>
        /// WM_COPY消息值
        /// </summary>
        private const int WmCopy = 0x301;
        /// <summary>
        /// WM_PASTE消息值
        /// </summary>
        private const int WmPaste = 0x302;
        /// <summary>
        /// WM_Clear消息值
        /// </summary>
        private const int WmClear = 0x303;
        /// <summary>
        /// 值最大长度
        /// </summary>
        private const int MMaxValueLength = 27;
        #endregion

        #region 私有属性
        /// <summary>
        /// 小数位数
        /// </summary>
        private int _mDecimalLength;
        /// <summary>
        /// 是否允许负号
        /// </summary>
        private bool _mAllowNegative;
        /// <summary>
        /// 数值格式化字符串
        /// </summary>
        private string _mValueFormatStr;
        /// <summary>
        /// 小数点
        /// </summary>
        private readonly char _mDecimalSeparator;
        /// <summary>
        /// 负号
        /// </summary>
        private readonly char _mNegativeSign;

        private IContainer components;
        #endregion

        #region 构造
        public MyTextNumBox()
        {
            // The decimal point and minus sign are fixed here rather than taken from the current
            // culture, which matches the invariant culture DecodeValue parses with.
            _mDecimalSeparator = '.';
            _mNegativeSign = '-';
            _mAllowNegative = true;
            _mValueFormatStr = "0";
            base.TextAlign = HorizontalAlignment.Right;
            // Writing base.Text bypasses the overridden setter, so "0" is stored as is, without
            // DecimalLength formatting.
            base.Text = "0";
            KeyPress += MyTextNumBoxKeyPress;
        }
        #endregion

        #region 不支持的基控件属性
        /// <summary>
        /// 获取TextAlign
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(typeof(HorizontalAlignment), "Right")]
        public new HorizontalAlignment TextAlign
        {
            // The getter-only new members hide the base setters only when the control is reached
            // through a MyTextNumBox reference; through a TextBox reference the base setters still
            // apply.
            get { return base.TextAlign; }
        }

        /// <summary>
        /// Lines
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new string[] Lines
        {
            get { return base.Lines; }
        }

        /// <summary>
        /// ImeMode
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new ImeMode ImeMode
        {
            get { return base.ImeMode; }
        }

        /// <summary>
        /// Password char
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new char PasswordChar
        {
            get { return base.PasswordChar; }
        }

        /// <summary>
        /// 系统password char
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new bool UseSystemPasswordChar
        {
            get { return base.UseSystemPasswordChar; }
        }

        /// <summary>
        /// 是否多行
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool Multiline
        {
            get { return base.Multiline; }
        }

        /// <summary>
        /// Auto complete custom source.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new AutoCompleteStringCollection AutoCompleteCustomSource
        {
            get { return base.AutoCompleteCustomSource; }
        }

        /// <summary>
        /// AutoComplete mode
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new AutoCompleteMode AutoCompleteMode
        {
            get { return base.AutoCompleteMode; }
            // Unlike the other hidden members, AutoCompleteMode keeps a setter.
            set { base.AutoCompleteMode = value; }
        }

        /// <summary>
        /// Auto complete source
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new AutoCompleteSource AutoCompleteSource
        {
            get { return base.AutoCompleteSource; }
        }

        /// <summary>
        /// CharacterCasing
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new CharacterCasing CharacterCasing
        {
            get { return base.CharacterCasing; }
        }
        #endregion

        #region 重载
        /// <summary>
        /// 重载Text属性.
        /// </summary>
        [DefaultValue("0")]
        public override string Text
        {
            get
            {
                // Callers never get null; a missing text reads as an empty string.
                if (base.Text == null)
                    return string.Empty;
                return base.Text;
            }
            set
            {
                try
                {
                    // Null or empty text is stored without parsing, so the box can be left blank;
                    // Value reads a blank box as 0.
                    if (string.IsNullOrEmpty(value))
                    {
                        base.Text = value;
                    }
                    else
                    {
                        string result;
                        // Numeric text is replaced by its formatted form: with DecimalLength 2,
                        // "3.1" becomes "3.10" and " 12.3456 " becomes "12.35". Text that
                        // DecodeValue rejects is stored unchanged and unformatted. That covers
                        // "abc", a negative number when AllowNegative is false, and a result over
                        // 27 characters.
                        if (!DecodeValue(value, out result))
                        {
                            base.Text = value;
                            return;
                        }
                        base.Text = result;
                    }
                }
                catch
                {
                    // Any exception raised while parsing or assigning leaves the box empty instead
                    // of propagating to the caller.
                    base.Text = "";
                }
            }
        }

        /// <summary>
        /// MaxLength属性-no employ.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override int MaxLength
        {
            // Getter-only, so MaxLength cannot be changed through this type; typed input is
            // instead capped at 27 characters in IsValidChar.
            get { return base.MaxLength; }
        }
        #endregion

        /// <summary>
        /// 粘贴的内容按数值规则检查，不合规的不粘贴；输入字符由 KeyPress 检查
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // A paste is judged on the text it would produce: the part before the selection, then
            // the trimmed clipboard text, then the part after the selection. If DecodeValue
            // rejects that text, the method returns without calling base.WndProc, so the paste
            // never happens. An accepted paste is inserted as pasted, not reformatted: with
            // DecimalLength 2, pasting "1.234" passes and stays unrounded.
            if (m.Msg == WmPaste)
            {
                string clip = Clipboard.GetText().Trim();
                string newText = base.Text.Substring(0, SelectionStart) + clip + base.Text.Substring(SelectionStart + SelectionLength);
                string result;
                if (!DecodeValue(newText, out result)) return;
            }
            base.WndProc(ref m);
        }

        #region 私有方法
        /// <summary>
        /// 把文本换成按小数位数格式化的数值；不是数值、不允许负数时为负、超长时返回 false
        /// </summary>
        private bool DecodeValue(string value, out string result)
        {
            // result starts as the input, so a false return still hands back the original text.
            result = value;
            decimal d;
            // NumberStyles.Number allows surrounding spaces, a leading or trailing sign, one
            // decimal point and thousands separators; under the invariant culture "1,234.5" parses
            // as 1234.5.
            if (!decimal.TryParse(value.Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out d))
                return false;
            if (d < 0 && !_mAllowNegative)
                return false;
            // The format string rounds to DecimalLength places and pads with zeros: with "0.00",
            // 12.3456 gives "12.35" and 7 gives "7.00".
            result = d.ToString(_mValueFormatStr, System.Globalization.CultureInfo.InvariantCulture);
            // The length limit counts the sign and the decimal point as well as the digits.
            return result.Length <= MMaxValueLength;
        }

        /// <summary>
        /// 输入这个字符后文本是否仍是（未写完的）数值：数字、一个小数点（有小数位时，且不超过小数位数）、开头的负号（允许负数时）
        /// </summary>
        private bool IsValidChar(char c)
        {
            // Control characters such as Backspace are always let through, without checking the
            // text they leave.
            if (char.IsControl(c))
                return true;
            string text = base.Text;
            // Judges the text as it would be after the key replaces the current selection, so
            // typing over a selected "-" or "." is handled correctly.
            string newText = text.Substring(0, SelectionStart) + c + text.Substring(SelectionStart + SelectionLength);
            if (c == _mNegativeSign)
                return _mAllowNegative && newText.IndexOf(_mNegativeSign) == 0 && newText.LastIndexOf(_mNegativeSign) == 0;
            if (c == _mDecimalSeparator)
                return _mDecimalLength > 0 && newText.IndexOf(_mDecimalSeparator) == newText.LastIndexOf(_mDecimalSeparator);
            if (!char.IsDigit(c))
                return false;
            // Digits after the point are counted in the new text: with DecimalLength 2, typing 4
            // at the end of "1.23" gives three decimals and is refused.
            int dot = newText.IndexOf(_mDecimalSeparator);
            if (dot >= 0 && newText.Length - dot - 1 > _mDecimalLength)
                return false;
            return newText.Length <= MMaxValueLength;
        }
        #endregion

        #region 定制属性
        private void MyTextNumBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the character before the TextBox inserts it.
            e.Handled = !IsValidChar(e.KeyChar);
        }


        /// <summary>
        /// Set/Get dot length(0 is integer, 10 is maximum).
        /// </summary>
        [Category("Custom")]
        [Description("Set/Get dot length(0 is integer, 10 is maximum).")]
        [DefaultValue(0)]
        public int DecimalLength
        {
            get { return _mDecimalLength; }
            set
            {
                // Values outside 0 to 10 are ignored without an error. Setting the current value
                // again also does nothing, so the text is not reset.
                if (value < 0)
                    return;
                if (value > MMaxDecimalLength)
                    return;
                if (value == _mDecimalLength)
                    return;

                //format for value
                if (value > 0)
                {
                    // Builds the format from the count: 3 gives "0.000".
                    char[] zeroChar = new char[value];
                    for (int i = 0; i < value; i++)
                        zeroChar[i] = '0';
                    _mValueFormatStr = "0." + new string(zeroChar);
                }
                else
                {
                    _mValueFormatStr = "0";
                }

                _mDecimalLength = value;
                // Assigning through the overridden Text setter stores "0" formatted to the new
                // length, e.g. "0.000"; any number already in the box is discarded.
                Text = "0";
            }
        }


        /// <summary>
        /// Get decimal value of textbox.
        /// </summary>
        [Description("Get decimal value of textbox.")]
        [Category("Custom")]
        public decimal Value
        {
            get
            {
                // An empty box is 0; decimal.Parse uses the current culture, and non-numeric text
                // throws FormatException.
                return base.Text.Length == 0 ? 0 : decimal.Parse(base.Text);
            }
        }

        /// <summary>
        /// Get integer value of textbox.
        /// </summary>
        [Description("Get integer value of textbox.")]
        [Category("Custom")]
        public int IntValue
        {
            get
            {
                // int.Parse with the default style throws FormatException on empty text and on
                // text with a decimal point such as "5.00", so this reads only text typed or
                // formatted with DecimalLength 0.
                return int.Parse(base.Text);
            }
        }

        /// <summary>
        /// Number can be negative or not.
        /// </summary>
        [Description("Number can be negative or not.")]
        [DefaultValue(true)]
        [Category("Custom")]
        public bool AllowNegative
        {
            get { return _mAllowNegative; }
            // Changing this does not recheck the current text, so a negative number already in the
            // box stays.
            set { _mAllowNegative = value; }
        }
        
        #endregion
    }
}
