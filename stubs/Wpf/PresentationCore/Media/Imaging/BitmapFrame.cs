// Stand-in for System.Windows.Media.Imaging.BitmapFrame (WPF, PresentationCore): the frame of an
// image to encode. No image is ever decoded here (BitmapImage.EndInit refuses), so none is framed.
namespace System.Windows.Media.Imaging
{
    public abstract class BitmapFrame : BitmapSource
    {
        public static BitmapFrame Create(BitmapSource source)
        {
            throw new NotSupportedException("WPF imaging is not available: no image is decoded.");
        }
    }
}
