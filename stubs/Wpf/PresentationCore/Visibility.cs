// Stand-in for System.Windows.Visibility (WPF, PresentationCore): same members, values and underlying
// type (byte), so that the exchange classes holding one (profile categories, free fields) load.
namespace System.Windows
{
    public enum Visibility : byte
    {
        Visible = 0,
        Hidden = 1,
        Collapsed = 2
    }
}
