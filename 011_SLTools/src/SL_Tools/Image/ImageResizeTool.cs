/*
 * Scales WPF bitmap sources down, never up, so they fit an A4 page area, a 48x48 thumbnail or
 * caller-given bounds, and tests images against those bounds. Each resize method returns the input
 * unchanged when it is null or already fits. Otherwise it wraps the image in a TransformedBitmap
 * with one ScaleTransform factor used for both axes, so the aspect ratio is kept. The limits are
 * static fields shared by the resize and test methods.
 */
using System.Windows.Media.Imaging;
using System.Windows.Media;

namespace SL_Tools.Image
{
    public class ImageResizeTool
    {
        /// <summary>
        /// These bounds are compared with BitmapSource.Width and Height, which WPF gives in
        /// device-independent units, not pixels.
        /// </summary>
        static double A4Width = 770;
        static double A4Height = 1070;
        static double VignetteWidth = 48;
        static double VignetteHeight = 48;

        /// <summary>
        /// Resize une bitmapSource si jamais elle était trop grande (suppérieure à A4)
        /// </summary>
        /// <param name="image">image à analyser, modifier ssi l'image est plus grande que la normale</param>
        /// <returns></returns>
        public static BitmapSource ResizeImageInA4IfNecessary(BitmapSource image)
        {
            if (image != null)
            {
                if (image.Width > A4Width || image.Height > A4Height)
                {
                    double scaleX = 1;
                    double scaleY = 1;
                    // Scale is taken from the side with the smaller ratio and applied to both axes
                    // to keep the aspect ratio, e.g. 1540x1000 uses 0.5 and becomes 770x500.
                    if (A4Width / image.Width <= A4Height / image.Height)
                    {
                        scaleX = A4Width / image.Width;
                        scaleY = scaleX;
                    }
                    else
                    {
                        scaleY = A4Height / image.Height;
                        scaleX = scaleY;
                    }
                    return new TransformedBitmap(image, new ScaleTransform(scaleX, scaleY));
                }
            }
            return image;

            
        }

        public static BitmapSource ResizeImageInVignetteSizeIfNecessary(BitmapSource image)
        {
            if (image != null)
            {
                if (image.Width > VignetteWidth || image.Height > VignetteHeight)
                {
                    double scaleX = 1;
                    double scaleY = 1;
                    // Scaling by the longer side keeps the shorter side within 48 as well. For
                    // example, 100x50 scales by 0.48 to 48x24, and a square image scales by its
                    // width.
                    if (image.Width >= image.Height)
                    {
                        scaleX = VignetteWidth / image.Width;
                        scaleY = scaleX;
                    }
                    else
                    {
                        scaleY = VignetteHeight / image.Height;
                        scaleX = scaleY;
                    }
                    return new TransformedBitmap(image, new ScaleTransform(scaleX, scaleY));
                }
            }
            return image;
        }

        public static BitmapSource ResizeImageIfNecessary(BitmapSource image, double newWidth, double newHeight)
        {
            if (image != null)
            {

                if (image.Width > newWidth || image.Height > newHeight)
                {
                    double scaleX = 1;
                    double scaleY = 1;
                    // Each axis gets the factor that would fit that axis alone, and the smaller
                    // factor is used for both. For example, 200x100 into 100x100 gives 0.5 and 1,
                    // so 0.5 is used and the result is 100x50.
                    scaleX = newWidth / image.Width;
                    scaleY = newHeight / image.Height;
                    if (scaleX < scaleY)
                    {
                        scaleY = scaleX;
                    }
                    else
                    {
                        scaleX = scaleY;
                    }
                    return new TransformedBitmap(image, new ScaleTransform(scaleX, scaleY));
                }
            }
            return image;


        }

        public static bool IsSmallerThanA4(BitmapSource image)
        {
            bool result = true;
            if (image != null)
            {
                result = image.Width > A4Width || image.Height > A4Height;
            }
            return result;
        }


        public static bool EqualsVignetteSize(BitmapSource image)
        {
            // A null image counts as a match.
            bool result = true;
            if (image != null)
            {
                // True when one side is exactly 48 and the other is at most 48, the shape the
                // thumbnail resize aims for, e.g. 48x24.
                result = (image.Width == VignetteWidth && image.Height <= VignetteHeight) ||
                    (image.Height == VignetteHeight && image.Width <= VignetteWidth);
            }
            return result;
        }
    }
}
