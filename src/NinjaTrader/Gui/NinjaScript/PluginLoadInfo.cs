/*
 * Records one loaded plugin: the assembly it came from, a numeric mode, an optional type and
 * object, and the tab items and pages it added to the UI. HostWindow keeps one of these per key.
 * It removes the plugin's tabs through GetItems and Remove, then empties the list with ClearAll.
 * IsSameVersion lets a caller check whether a newly seen assembly matches the recorded one.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Controls;
using NinjaTrader.Gui.Tools;
using StringResources;

namespace NinjaTrader.Gui.NinjaScript
{
    /// <summary>
    /// Pairs a TabItem with the page shown inside it, so both can be found and removed together.
    /// </summary>
    public struct PluginPage
    {
        public TabItem tabItem;
        public NTTabPage tabPage;

        public PluginPage(TabItem tab, NTTabPage page)
        {
            tabPage = page;
            tabItem = tab;
        }
    }

    public class PluginLoadInfo
    {
        public static string Path = StringTable.StringEntry007();

        private int mode;
        private List<PluginPage> list = new List<PluginPage>();
        private Type type;
        public object obj;
        private Assembly asm;

        public PluginLoadInfo(int mode, Assembly asm)
        {
            this.asm = asm;
            this.mode = mode;
        }

        /// <summary>
        /// This form leaves asm null and mode 0, so IsSameVersion returns false for it.
        /// </summary>
        public PluginLoadInfo()
        {
            this.mode = 0;
        }

        public void SetType(Type type)
        {
            this.type = type;
        }

        public void Add(TabItem tab, NTTabPage page)
        {
            list.Add(new PluginPage(tab, page));
        }

        public List<PluginPage> GetItems()
        {
            return list;
        }

        /// <summary>
        /// Maps the raw mode: 0 or a negative value gives None, 1 gives Single, and 2 or more gives
        /// Multi. For example, mode 3 gives Multi.
        /// </summary>
        public PluginMode GetMode()
        {
            if (mode > 1)
            {
                return PluginMode.Multi;
            }

            if (mode == 1)
            {
                return PluginMode.Single;
            }

            return PluginMode.None;
        }

        public void Remove(TabItem key)
        {
            // Matches the TabItem by reference and removes only the first match; an unknown item
            // is ignored.
            var idx = list.FindIndex(a => a.tabItem == key);
            if (idx == -1) { return; }

            list.RemoveAt(idx);
        }

        public void ClearAll()
        {
            if (list.Count > 0)
            {
                list.Clear();
            }
        }

        public void SetMode(int mode)
        {
            this.mode = mode;
        }

        public Type GetTypeData()
        {
            return type;
        }

        public bool IsSameVersion(Assembly assembly)
        {
            // Two assemblies count as the same only when both the assembly version and the
            // manifest module's ModuleVersionId match. Mode 0 always answers false. When asm is
            // null, ver2 and guid2 are null, so the comparison fails.
            if (mode == 0) { return false; }
            var ver1 = assembly.GetName().Version;
            var guid1 = assembly.ManifestModule.ModuleVersionId;
            var ver2 = asm?.GetName()?.Version;
            var guid2 = asm?.ManifestModule?.ModuleVersionId;
            return ver1 == ver2 && guid1 == guid2 ? mode != 0 : false;
        }

        public Assembly GetAssembly()
        {
            return asm;
        }
    }
}
