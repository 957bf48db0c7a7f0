// Stand-in for System.Windows.MessageBox (WPF, PresentationFramework): there is no screen on the server,
// so the message goes to the standard error output and the answer is the one of the box's default
// button (the first one: OK, or Yes), as if the user had pressed Enter.
using System;

namespace System.Windows
{
    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText)
        {
            return Show(messageBoxText, string.Empty, MessageBoxButton.OK, MessageBoxImage.None);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption)
        {
            return Show(messageBoxText, caption, MessageBoxButton.OK, MessageBoxImage.None);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            return Show(messageBoxText, caption, button, MessageBoxImage.None);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            Console.Error.WriteLine("[MessageBox" + (icon == MessageBoxImage.None ? string.Empty : " " + icon) + "] "
                + (string.IsNullOrEmpty(caption) ? string.Empty : caption + ": ") + messageBoxText);
            return button == MessageBoxButton.YesNo || button == MessageBoxButton.YesNoCancel ? MessageBoxResult.Yes : MessageBoxResult.OK;
        }
    }
}
