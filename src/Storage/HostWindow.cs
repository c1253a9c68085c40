/*
 * Holds static shared state for the host: the window and tab control, the product cache, the
 * plugin registry keyed by name, the shared download status map and the connection callback. It
 * also offers helpers used across the assembly. ReloadPlugins replays each registered plugin's
 * assembly through TechCenter._OnPluginFinishLoad. RemovePluginTabs takes every plugin tab off the
 * tab control on its dispatcher. ResolveAssembly loads an embedded assembly from a manifest
 * resource when the runtime asks for a matching name. The remaining methods wrap logical-tree
 * lookup, casting and output printing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using NinjaTrader.Gui.NinjaScript;
using NinjaTrader.Gui.Tools;
using StringResources;

namespace Storage
{
    internal class HostWindow
    {
        public delegate void ConnectionCallback(string key, int code, double value, object[] args);

        public static NTWindow Window = null;
        public static ProductCache Cache = new ProductCache();
        public static Dictionary<string, PluginLoadInfo> Plugins = new Dictionary<string, PluginLoadInfo>();
        public static ConnectionCallback OnConnection = null;
        public static DownloadStatus Downloads = new DownloadStatus();
        public static bool IsLoaded = false;
        public static TabControl Tabs;

        private static Assembly assembly;
        private static bool isActive = false;
        private static double progress = 0d;
        private static bool isReady = false;

        public static Assembly CurrentAssembly
        {
            get
            {
                // Caches the executing assembly on first read, which is the assembly holding this
                // class, not the caller's.
                if (assembly == null)
                {
                    assembly = Assembly.GetExecutingAssembly();
                }
                return assembly;
            }
        }

        public static bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        public static double Progress
        {
            get { return progress; }
            set { progress = value; }
        }

        public static bool IsReady
        {
            get { return isReady; }
            set { isReady = value; }
        }

        public static void Print(string message, NinjaTrader.NinjaScript.PrintTo target = NinjaTrader.NinjaScript.PrintTo.OutputTab1)
        {
            // A null message is replaced with StringEntry001 before printing.
            NinjaTrader.Code.Output.Process(message ?? StringTable.StringEntry001(), target);
        }

        public static void ReloadPlugins(bool reload)
        {
            if (reload && Plugins.Count > 0)
            {
                foreach (string key in Plugins.Keys)
                {
                    // A failure for one plugin is swallowed so the remaining plugins still reload,
                    // each with its recorded assembly.
                    try
                    {
                        PluginLoadInfo info = Plugins[key];
                        TechCenter._OnPluginFinishLoad(key, true, info.GetAssembly(), true);
                    }
                    catch { }
                }
            }
        }

        public static void RemovePluginTabs()
        {
            try
            {
                if (Plugins.Count > 0)
                {
                    foreach (string key in Plugins.Keys)
                    {
                        PluginLoadInfo info = Plugins[key];
                        if (info.GetItems().Count > 0)
                        {
                            // The pages are copied because the dispatcher callback runs later and
                            // calls info.Remove, which changes the original list.
                            List<PluginPage> pages = new List<PluginPage>(info.GetItems());
                            // BeginInvoke queues the work on the UI thread and returns at once, so
                            // the tabs are still present when this method returns. When Tabs or
                            // its dispatcher is null, nothing is removed.
                            Tabs?.Dispatcher?.BeginInvoke(new Action(() =>
                            {
                                for (int i = 0; i < pages.Count; i++)
                                {
                                    PluginPage page = pages[i];
                                    try
                                    {
                                        int index = Tabs.Items.IndexOf(page.tabItem);
                                        // If the item is no longer in Tabs, IndexOf gives -1 and
                                        // RemoveAt throws, which skips info.Remove for that page.
                                        Tabs.Items.RemoveAt(index);
                                        info.Remove(page.tabItem);
                                        Tabs.Items.Refresh();
                                    }
                                    catch (Exception) { }
                                }
                                // This runs after the loop, so pages whose removal failed are
                                // dropped from the plugin's list as well.
                                Plugins[key].ClearAll();
                            }));
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        public static string NewId()
        {
            // Formats a new GUID with the StringEntry042 format specifier.
            return Guid.NewGuid().ToString(StringTable.StringEntry042());
        }

        public static object FindNode(DependencyObject parent, string name)
        {
            if (parent == null)
            {
                // A null parent returns a fresh, unattached UIElement rather than null, while a
                // failed lookup still returns null.
                return new UIElement();
            }
            return LogicalTreeHelper.FindLogicalNode(parent, name);
        }

        public static T FindNodeAs<T>(DependencyObject parent, string name) where T : new()
        {
            object node = parent == null ? null : FindNode(parent, name);
            if (node != null)
            {
                // A node of another type throws an invalid cast; only a null parent or lookup falls
                // back to a new instance.
                return (T)node;
            }
            return Activator.CreateInstance<T>();
        }

        public static Stream GetResourceStream(string name)
        {
            Assembly asm = CurrentAssembly;
            // First throws when no resource name ends with StringEntry092 plus name; when several
            // do, the first one listed is used.
            string resource = asm.GetManifestResourceNames().First(n => n.EndsWith(StringTable.StringEntry092() + name));
            return asm.GetManifestResourceStream(resource);
        }

        public static byte[] ReadAllBytes(Stream stream)
        {
            // Reads with a single Read call sized to stream.Length, so the stream must be
            // seekable; if Read returns fewer bytes, the rest of the buffer stays zero.
            byte[] buffer = new byte[stream.Length];
            stream.Read(buffer, 0, buffer.Length);
            return buffer;
        }

        public static Assembly ResolveAssembly(object sender, ResolveEventArgs args)
        {
            // Only requests whose name contains StringEntry043 are served, from the embedded
            // StringEntry044 resource. Any other name, or any load failure, returns null so the
            // runtime goes on with its normal lookup.
            if (args.Name.Contains(StringTable.StringEntry043()))
            {
                try
                {
                    // sender is cast to AppDomain, so this must be attached as an
                    // AppDomain.AssemblyResolve handler.
                    AppDomain domain = (AppDomain)sender;
                    using (Stream stream = GetResourceStream(StringTable.StringEntry044()))
                    {
                        byte[] data = ReadAllBytes(stream);
                        return domain.Load(data);
                    }
                }
                catch (Exception) { }
            }
            return null;
        }

        public static T CastOrNew<T>(object value) where T : new()
        {
            // A null value gives a new instance, but unlike FindNodeAs, a non-null value of the
            // wrong type throws InvalidCastException.
            if (value == null)
            {
                return Activator.CreateInstance<T>();
            }
            return (T)value;
        }
    }
}
