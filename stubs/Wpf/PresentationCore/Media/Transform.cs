// Stand-in for System.Windows.Media.Transform (WPF, PresentationCore): the transform a
// TransformedBitmap takes.
namespace System.Windows.Media
{
    public abstract class Transform
    {
    }
}
