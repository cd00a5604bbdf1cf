using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace ZnCommon.Properties
{
    /// <summary>
    /// ZnCommon 的图片资源（Resources.resx），其他部分的设计器也读取，所以是公开的
    /// </summary>
    public class Resources
    {
        private static ResourceManager _resourceManager;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager =>
            _resourceManager ?? (_resourceManager = new ResourceManager("ZnCommon.Properties.Resources", typeof(Resources).Assembly));

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture { get; set; }

        public static Bitmap a09700 => (Bitmap)ResourceManager.GetObject("a09700", Culture);

        public static Bitmap a09701 => (Bitmap)ResourceManager.GetObject("a09701", Culture);

        public static Bitmap a09702 => (Bitmap)ResourceManager.GetObject("a09702", Culture);

        public static Bitmap a09703 => (Bitmap)ResourceManager.GetObject("a09703", Culture);

        public static Bitmap load => (Bitmap)ResourceManager.GetObject("load", Culture);

        public static Bitmap tool => (Bitmap)ResourceManager.GetObject("tool", Culture);
    }
}
