using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace ZnFzpdjhXt.Properties
{
    /// <summary>
    /// The toolbar images of FrmSet (Resources.resx; blank placeholders for the missing pictures).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager _resourceManager;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager =>
            _resourceManager ?? (_resourceManager = new ResourceManager("ZnFzpdjhXt.Properties.Resources", typeof(Resources).Assembly));

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture { get; set; }

        internal static Bitmap tool => (Bitmap)ResourceManager.GetObject("tool", Culture);

        internal static Bitmap save1 => (Bitmap)ResourceManager.GetObject("save1", Culture);

        internal static Bitmap exit => (Bitmap)ResourceManager.GetObject("exit", Culture);
    }
}
