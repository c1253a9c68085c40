// Stand-in for the host program's NTWindow (NinjaTrader 8 is not rebuilt here): a plain WPF window.
using System.Windows;

namespace NinjaTrader.Gui.Tools
{
    public class NTWindow : Window
    {
    }
}
