// Stand-in for System.Windows.Media.Imaging.BitmapCacheOption (WPF, PresentationCore): same members
// and values.
namespace System.Windows.Media.Imaging
{
    public enum BitmapCacheOption
    {
        Default = 0,
        OnDemand = 0,
        OnLoad = 1,
        None = 2
    }
}
