// Stand-in for System.Windows.Media.Imaging.BitmapImage (WPF, PresentationCore): an image read from a
// stream (SL_Tools.Conversion.ImageConverter). Decoding is WPF's renderer, which is not rebuilt: EndInit
// refuses with a NotSupportedException, so the callers' own fallback applies (a document is saved with
// a one-byte thumbnail).
using System.IO;

namespace System.Windows.Media.Imaging
{
    public sealed class BitmapImage : BitmapSource
    {
        public BitmapCacheOption CacheOption { get; set; }
        public Stream StreamSource { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            throw new NotSupportedException("WPF imaging is not available: the image is not decoded.");
        }
    }
}
