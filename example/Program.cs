// The host's part, and no more: makes the Control Center stand-in and the add-on, lets the host
// stand-in call the add-on's window hook, and opens the panel through the add-on's menu item.
// WPF doesn't run on Linux, so there this is built and not run.
using System;
using System.Windows;
using System.Windows.Controls;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Tools;
using NinjaTrader.NinjaScript.AddOns;

namespace Example
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application application = new Application();
            ControlCenter controlCenter = new ControlCenter();
            new SecurityAddOn().WindowCreated(controlCenter);
            controlCenter.Show();

            NTMenuItem tools = (NTMenuItem)controlCenter.FindFirst("ControlCenterMenuItemTools");
            ((MenuItem)tools.Items[0]).RaiseEvent(new RoutedEventArgs(MenuItem.ClickEvent));

            application.Run(controlCenter);
        }
    }
}
