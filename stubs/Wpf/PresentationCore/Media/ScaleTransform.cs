// Stand-in for System.Windows.Media.ScaleTransform (WPF, PresentationCore): the scale of a thumbnail,
// which TransformedBitmap takes; no image is resized here (see TransformedBitmap), so it is not kept.
namespace System.Windows.Media
{
    public sealed class ScaleTransform : Transform
    {
        public ScaleTransform(double scaleX, double scaleY)
        {
        }
    }
}
