// Stand-in for System.Windows.MessageBoxResult (WPF, PresentationFramework): same members and values.
namespace System.Windows
{
    public enum MessageBoxResult
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        Yes = 6,
        No = 7
    }
}
