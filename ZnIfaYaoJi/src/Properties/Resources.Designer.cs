using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace ZnIfaYaoJi.Properties
{
    /// <summary>
    /// The toolbar images of FrmRunShow (Resources.resx; blank placeholders for the missing pictures).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager _resourceManager;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager =>
            _resourceManager ?? (_resourceManager = new ResourceManager("ZnIfaYaoJi.Properties.Resources", typeof(Resources).Assembly));

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture { get; set; }

        internal static Bitmap tool => (Bitmap)ResourceManager.GetObject("tool", Culture);

        internal static Bitmap jbok => (Bitmap)ResourceManager.GetObject("jbok", Culture);

        internal static Bitmap jbno => (Bitmap)ResourceManager.GetObject("jbno", Culture);
    }
}
