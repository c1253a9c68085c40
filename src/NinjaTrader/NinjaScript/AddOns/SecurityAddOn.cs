#region Using declarations
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Controller;
using NinjaTrader.Gui;
using NinjaTrader.Gui.NinjaScript;
using NinjaTrader.Gui.Tools;
using Storage;
using StringResources;
#endregion

// This namespace holds Add ons in this folder and is required. Do not change it.
namespace NinjaTrader.NinjaScript.AddOns
{
    /// <summary>
    /// The class NinjaTrader loads: it puts the panel under the Control Center's Tools menu and
    /// hands the Controller's reports on.
    /// </summary>
    public class SecurityAddOn : AddOnBase
    {
        private NTMenuItem toolsMenu;
        private NTMenuItem menuItem;

        static SecurityAddOn()
        {
            // Registered before any Controller type is needed, so the embedded Controller.dll is
            // found.
            AppDomain.CurrentDomain.AssemblyResolve += HostWindow.ResolveAssembly;
            StartController();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void StartController()
        {
            Amon.Get().Start(
                delegate (bool status)
                {
                    HostWindow.IsActive = status;
                    MainWindowUiPage.OnSocketConnectionChange(status);
                },
                delegate (string key, int code, double value, object[] args)
                {
                    HostWindow.OnConnection?.Invoke(key, code, value, args);
                },
                delegate (string key, System.Reflection.Assembly assembly)
                {
                    TechCenter._OnPluginFinishLoad(key, true, assembly, false);
                });
        }

        protected override void OnWindowCreated(Window window)
        {
            ControlCenter controlCenter = window as ControlCenter;
            if (controlCenter == null)
            {
                return;
            }

            toolsMenu = controlCenter.FindFirst("ControlCenterMenuItemTools") as NTMenuItem;
            if (toolsMenu == null)
            {
                return;
            }

            // The item is named as the page names its own tab.
            menuItem = new NTMenuItem { Header = StringTable.StringEntry059() };
            menuItem.Click += OnMenuItemClick;
            toolsMenu.Items.Add(menuItem);
        }

        protected override void OnWindowDestroyed(Window window)
        {
            if (menuItem != null && window is ControlCenter)
            {
                menuItem.Click -= OnMenuItemClick;
                toolsMenu.Items.Remove(menuItem);
                menuItem = null;
            }
        }

        private void OnMenuItemClick(object sender, RoutedEventArgs e)
        {
            TabControl tabs = new TabControl();
            NTWindow window = new NTWindow { Content = tabs };
            HostWindow.Window = window;
            // Set before the page is made, so that the plugin tabs it reloads go into this window.
            HostWindow.Tabs = tabs;
            HostWindow.IsLoaded = true;

            MainWindowUiPage page = new MainWindowUiPage();
            tabs.Items.Add(new TabItem { Header = page.Header, Content = page });
            window.Title = page.Header;
            window.Closed += OnPanelClosed;
            window.Show();
        }

        /// <summary>
        /// Runs each page's Cleanup, as the host's own tab windows do when they close.
        /// </summary>
        private static void OnPanelClosed(object sender, EventArgs e)
        {
            TabControl tabs = (TabControl)((NTWindow)sender).Content;
            foreach (TabItem tab in tabs.Items.OfType<TabItem>().ToList())
            {
                (tab.Content as NTTabPage)?.Cleanup();
            }
            HostWindow.IsLoaded = false;
        }
    }
}
