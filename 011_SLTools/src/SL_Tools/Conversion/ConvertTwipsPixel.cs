using System;
using System.Runtime.InteropServices;
using Languages;

namespace SL_Tools.Conversion
{

    /// <summary>
    /// A helper class for the conversion of twips to pixels and vice versa.
    /// </summary>
    public static class ConvertTwipsPixel
    {
        [DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("gdi32")]
        private static extern int GetDeviceCaps(IntPtr hdc, int devCap);

        /// <summary>
        /// Converts the specified number of twips into pixels based on the given direction in reference to the
        /// primary screen.
        /// </summary>
        /// <param name="twips">The number of twips to convert.</param>
        /// <param name="direction">The direction relative to the primary screen to use the conversion.</param>
        /// <returns>The pixels.</returns>
        public static Int32 ConvertTwipsToPixels(Int32 twips, MeasureDirection direction)
        {
            // There are 1440 twips per inch. At 96 ppi, 720 twips gives 48 px. The cast truncates,
            // so 10 twips gives 0 px.
            return (Int32)((double)twips * GetPixperinch(direction) / ((double)1440));
        }

        /// <summary>
        /// Converts the specified number of pixels into twips based on the given direction in reference to the
        /// primary screen.
        /// </summary>
        /// <param name="pixels">The number of pixels to convert.</param>
        /// <param name="direction">The direction relative to the primary screen to use the conversion.</param>
        /// <returns>The twips.</returns>
        public static Int32 ConvertPixelsToTwips(Int32 pixels, MeasureDirection direction)
        {
            // At 96 ppi, 96 px gives 1440 twips.
            return (Int32)((pixels * (double)1440) / GetPixperinch(direction));
        }

        /// <summary>
        /// Gets the specified pixels per inch for the primary screen.
        /// </summary>
        /// <param name="direction">Direction of the measurement relative to the primary screen.</param>
        /// <returns>The pixels per inch.</returns>
        public static Int32 GetPixperinch(MeasureDirection direction)
        {
            Int32 ret = 0;
            // Passing a zero handle takes the DC of the whole screen. It is fetched and released
            // on every call.
            IntPtr hdc = GetDC(IntPtr.Zero);

            if (direction == MeasureDirection.Horizontal)
                ret = GetDeviceCaps(hdc, 88);
            else
                ret = GetDeviceCaps(hdc, 90);

            ReleaseDC(IntPtr.Zero, hdc);

            return ret;
        }
    }
}
