/*
 * Checks DownloadStatus, which keeps one bool per plugin key. The first lookup of an unknown key
 * fixes that key's value from the default passed in. A later set overrides it, and the callback
 * hears every set.
 */
using System.Collections.Generic;
using NinjaTrader.Gui.NinjaScript;
using Xunit;

namespace Security.Tests
{
    public class DownloadStatusTests
    {
        [Fact]
        public void UnknownKeyTakesTheDefaultOfItsFirstLookup()
        {
            DownloadStatus downloads = new DownloadStatus();

            // The first lookup stored false, so this later default of true is ignored.
            Assert.False(downloads.GetDownloadStatus("key", false));
            Assert.False(downloads.GetDownloadStatus("key", true));
        }

        [Fact]
        public void StoredStateWinsOverTheDefault()
        {
            DownloadStatus downloads = new DownloadStatus();
            downloads.GetDownloadStatus("key", false);
            downloads.SetDownloadPluginStatus("key", true);

            Assert.True(downloads.GetDownloadStatus("key", false));
        }

        [Fact]
        public void WithoutUpdateDataOnlyTheCallbackFires()
        {
            DownloadStatus downloads = new DownloadStatus();
            List<string> calls = new List<string>();
            downloads.SetCallback((key, status) => calls.Add(key + "=" + status));
            downloads.SetDownloadPluginStatus("key", false);

            // With the third argument false, the callback still gets key=True, but the stored
            // false stays.
            downloads.SetDownloadPluginStatus("key", true, false);

            Assert.Equal(new[] { "key=False", "key=True" }, calls);
            Assert.False(downloads.GetDownloadStatus("key", true));
        }
    }
}
