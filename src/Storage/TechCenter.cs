using System;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using NinjaTrader.Gui.NinjaScript;

namespace Storage
{
    /// <summary>
    /// Opens the page of a downloaded plugin in a new tab of the panel once its assembly has
    /// loaded.
    /// </summary>
    internal class TechCenter
    {
        /// <summary>
        /// Called when a plugin's assembly has finished loading, and with reload true for each
        /// registered plugin when a new panel opens. A load of the same build reuses the key's
        /// entry, so Plugins does not change while ReloadPlugins goes through it.
        /// </summary>
        public static void _OnPluginFinishLoad(string key, bool success, Assembly assembly, bool reload)
        {
            if (!success)
            {
                return;
            }

            PluginLoadInfo info;
            if (!HostWindow.Plugins.TryGetValue(key, out info) || !info.IsSameVersion(assembly))
            {
                // Mode 1: IsSameVersion is only ever true for a non-zero mode.
                info = new PluginLoadInfo(1, assembly);
                // The page type is the concrete BaseKfScript subclass that the plugin hands in.
                info.SetType(assembly.GetTypes().First(t => t.IsSubclassOf(typeof(BaseKfScript)) && !t.IsAbstract));
                HostWindow.Plugins[key] = info;
            }

            Type type = info.GetTypeData();
            // Pages and tabs are made on the UI thread of the tab control.
            HostWindow.Tabs?.Dispatcher.BeginInvoke(new Action(() =>
            {
                BaseKfScript page = (BaseKfScript)Activator.CreateInstance(type);
                page.BeforeInit();
                page.AfterInit();
                page.Mode();
                TabItem tab = new TabItem { Header = page.Header, Content = page };
                HostWindow.Tabs.Items.Add(tab);
                info.Add(tab, page);
            }));
        }
    }
}
