using System;
using System.Windows.Media;

namespace Solid.Tools.UI
{
    /// <summary>
    /// Conversions de couleurs entre les valeurs stockées et les pinceaux WPF.
    /// </summary>
    public class ColorsConverter
    {
        /// <summary>
        /// Pinceau uni pour une couleur stockée en Int32 ARGB (0xAARRGGBB, la forme de
        /// System.Drawing.Color.ToArgb) ; par exemple -65536 (0xFFFF0000) donne du rouge opaque.
        /// Le pinceau est figé, donc utilisable depuis un autre thread.
        /// </summary>
        public static Brush ConvertInt32ToBrush(Int32 color)
        {
            SolidColorBrush brush = new SolidColorBrush(Color.FromArgb(
                (byte)((color >> 24) & 0xFF),
                (byte)((color >> 16) & 0xFF),
                (byte)((color >> 8) & 0xFF),
                (byte)(color & 0xFF)));
            brush.Freeze();
            return brush;
        }
    }
}
