// Stand-in for System.Windows.Media.SolidColorBrush (WPF, PresentationCore): the brush of the status
// labels (IParcAdministrativeStatus, IParcOperationStatus), a plain value, its colour, that crosses WCF
// as a data contract of its own (public constructor and property, no attributes, as the real type).
namespace System.Windows.Media
{
    public sealed class SolidColorBrush
    {
        public SolidColorBrush()
        {
        }

        public SolidColorBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }
}
