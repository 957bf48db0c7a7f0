using System.IO;
using System.Windows.Media.Imaging;

namespace SL_Tools.Conversion
{
    /// <summary>
    /// Conversions d'images entre tableau d'octets (stockage en base), BitmapSource (WPF) et
    /// System.Drawing.Image (GDI+).
    /// </summary>
    public static class ImageConverter
    {
        /// <summary>
        /// Image lue depuis ses octets (tout format reconnu par WPF). Chargée entièrement puis
        /// figée, elle ne garde pas le flux ouvert et peut passer d'un thread à l'autre.
        /// Null ou tableau vide : null.
        /// </summary>
        public static BitmapSource GetBitmapSourceFromByteArray(byte[] data)
        {
            BitmapImage bitmap = null;
            if (data != null && data.Length > 0)
            {
                using (MemoryStream stream = new MemoryStream(data))
                {
                    bitmap = new BitmapImage();
                    bitmap.BeginInit();
                    bitmap.CacheOption = BitmapCacheOption.OnLoad;
                    bitmap.StreamSource = stream;
                    bitmap.EndInit();
                    bitmap.Freeze();
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Octets PNG de l'image (sans perte). Null : null.
        /// </summary>
        public static byte[] GetByteArrayFromBitmapSource(BitmapSource image)
        {
            byte[] data = null;
            if (image != null)
            {
                PngBitmapEncoder encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(image));
                using (MemoryStream stream = new MemoryStream())
                {
                    encoder.Save(stream);
                    data = stream.ToArray();
                }
            }
            return data;
        }

        /// <summary>
        /// Image GDI+ copiée depuis la BitmapSource. Null : null.
        /// </summary>
        public static System.Drawing.Image GetDrawingImageFromBitmapSource(BitmapSource image)
        {
            System.Drawing.Image result = null;
            byte[] data = GetByteArrayFromBitmapSource(image);
            if (data != null)
            {
                using (MemoryStream stream = new MemoryStream(data))
                using (System.Drawing.Image fromStream = System.Drawing.Image.FromStream(stream))
                {
                    // Copie : l'image issue de FromStream a besoin de son flux tant qu'elle vit.
                    result = new System.Drawing.Bitmap(fromStream);
                }
            }
            return result;
        }

        /// <summary>
        /// BitmapSource figée depuis une image GDI+. Null : null.
        /// </summary>
        public static BitmapSource GetBitmapSourceFromDrawingImage(System.Drawing.Image image)
        {
            BitmapSource result = null;
            if (image != null)
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    result = GetBitmapSourceFromByteArray(stream.ToArray());
                }
            }
            return result;
        }
    }
}
