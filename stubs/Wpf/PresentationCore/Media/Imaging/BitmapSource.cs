// Stand-in for System.Windows.Media.Imaging.BitmapSource (WPF, PresentationCore): a decoded image.
// WPF's imaging is a renderer and is not rebuilt here: no image is ever decoded (BitmapImage.EndInit
// refuses), so none has a size.
namespace System.Windows.Media.Imaging
{
    public abstract class BitmapSource : ImageSource
    {
        public override double Width
        {
            get { throw new NotSupportedException("WPF imaging is not available: no image is decoded."); }
        }

        public override double Height
        {
            get { throw new NotSupportedException("WPF imaging is not available: no image is decoded."); }
        }
    }
}
