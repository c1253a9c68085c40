// Stand-in for the host program's Control Center window (NinjaTrader 8 is not rebuilt here): a
// window whose menu holds the Tools item.
using System.Windows.Controls;
using NinjaTrader.Gui.Tools;

namespace NinjaTrader.Gui
{
    public class ControlCenter : NTWindow
    {
        public ControlCenter()
        {
            Menu menu = new Menu();
            menu.Items.Add(new NTMenuItem { Name = "ControlCenterMenuItemTools", Header = "Tools" });
            Content = menu;
        }
    }
}
