// Stand-in for the host program's NTWindow (NinjaTrader 8 is not rebuilt here): a plain WPF window.
using System.Windows;

namespace NinjaTrader.Gui.Tools
{
    public class NTWindow : Window
    {
        /// <summary>
        /// The element of that name in the window, or null.
        /// </summary>
        public object FindFirst(string name)
        {
            return LogicalTreeHelper.FindLogicalNode(this, name);
        }
    }
}
