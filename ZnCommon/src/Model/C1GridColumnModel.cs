using System.Drawing;
using C1.Win.C1FlexGrid;
using static ZnDatabaseConnection.Model.SkqEnum;

namespace ZnCommon.Model
{
    /// <summary>One grid column as GetC1FlexGrid lays it out.</summary>
    public class C1GridColumnModel
    {
        public bool isCheckBox { get; set; }
        public string fieldName { get; set; }
        public string caption { get; set; }
        public int width { get; set; }
        public TextAlignEnum textAlign { get; set; }
        public C1gridFromat format { get; set; }

        public C1GridColumnModel(bool isCheckBox, string fieldName, string caption, int width,
            TextAlignEnum textAlign = TextAlignEnum.LeftCenter, C1gridFromat format = default(C1gridFromat))
        {
            this.isCheckBox = isCheckBox;
            this.fieldName = fieldName;
            this.caption = caption;
            this.width = width;
            this.textAlign = textAlign;
            this.format = format;
        }
    }

    /// <summary>A code and its text, as combo items (ValueMember "value", DisplayMember "text").</summary>
    public class DictModel
    {
        public string value { get; set; }
        public string text { get; set; }

        public DictModel(string value, string text)
        {
            this.value = value;
            this.text = text;
        }
    }

    /// <summary>A field value and the colour its rows take (MyC1FlexGridRowColorS).</summary>
    public class C1ValueColor
    {
        public string value { get; set; }
        public Color color { get; set; }

        public C1ValueColor(string value, Color color)
        {
            this.value = value;
            this.color = color;
        }
    }

    /// <summary>Constants of the program (imported under an alias).</summary>
    public static class MyConst
    {
    }
}
