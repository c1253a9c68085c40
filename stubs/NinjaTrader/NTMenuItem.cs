// Stand-in for the host program's NTMenuItem (NinjaTrader 8 is not rebuilt here): a plain WPF
// menu item.
using System.Windows.Controls;

namespace NinjaTrader.Gui.Tools
{
    public class NTMenuItem : MenuItem
    {
    }
}
