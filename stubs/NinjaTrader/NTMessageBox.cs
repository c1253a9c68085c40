// Stand-in for the host program's NTMessageBox (NinjaTrader 8 is not rebuilt here): shows a plain
// WPF message box.
using System.Windows;

namespace NinjaTrader.Gui
{
    public static class NTMessageBox
    {
        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxImage icon)
        {
            return MessageBox.Show(messageBoxText, caption, MessageBoxButton.OK, icon);
        }
    }
}
