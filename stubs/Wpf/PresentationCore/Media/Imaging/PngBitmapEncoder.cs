// Stand-in for System.Windows.Media.Imaging.PngBitmapEncoder (WPF, PresentationCore); see BitmapEncoder.
namespace System.Windows.Media.Imaging
{
    public sealed class PngBitmapEncoder : BitmapEncoder
    {
    }
}
