/*
 * Sets a window's background from a back.jpg file in the start-up folder, drawn on a given panel
 * or else on the form, and stretched either way.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace znproc.MyClass
{
    /// <summary>
    /// 主界面公用方法
    /// </summary>
    public static class MainClass
    {
        /// <summary>
        /// 设置背景图片：启动目录下有 back.jpg 时用它代替设计时的图片，放在 panel 上（未给 panel 时放在窗体上）
        /// </summary>
        public static void SetBackPic(Form frm, Panel panel = null)
        {
            Control target = panel ?? (Control)frm;
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "back.jpg");
            if (File.Exists(file))
            {
                // The file is read fully into memory, and the image is copied into a new Bitmap.
                // The stream and the decoded image can then be disposed without locking back.jpg
                // or leaving the background tied to a closed stream.
                using (var stream = new MemoryStream(File.ReadAllBytes(file)))
                using (var image = Image.FromStream(stream))
                {
                    target.BackgroundImage = new Bitmap(image);
                }
            }
            // Stretch is applied even without back.jpg, so the design-time image is stretched as
            // well.
            target.BackgroundImageLayout = ImageLayout.Stretch;
        }
    }
}
