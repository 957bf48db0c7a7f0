// Stand-in for System.Windows.Media.Imaging.TransformedBitmap (WPF, PresentationCore): a resized image.
// No image is ever decoded here (BitmapImage.EndInit refuses), so none is resized.
namespace System.Windows.Media.Imaging
{
    public sealed class TransformedBitmap : BitmapSource
    {
        public TransformedBitmap(BitmapSource source, Transform newTransform)
        {
            throw new NotSupportedException("WPF imaging is not available: no image is decoded.");
        }
    }
}
