// Stand-in for System.Windows.Media.ImageSource (WPF, PresentationCore): the size of an image, which
// the thumbnail resizing (SL_Tools.Image.ImageResizeTool) reads.
namespace System.Windows.Media
{
    public abstract class ImageSource
    {
        public abstract double Width { get; }
        public abstract double Height { get; }
    }
}
