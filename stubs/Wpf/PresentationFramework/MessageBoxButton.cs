// Stand-in for System.Windows.MessageBoxButton (WPF, PresentationFramework): same members and values.
namespace System.Windows
{
    public enum MessageBoxButton
    {
        OK = 0,
        OKCancel = 1,
        YesNoCancel = 3,
        YesNo = 4
    }
}
