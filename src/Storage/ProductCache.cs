using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;
using StringResources;

namespace Storage
{
    /// <summary>
    /// Holds the login state and the last product list text, with the time they were set so callers
    /// can tell when to reload.
    /// </summary>
    class ProductCache
    {
        bool mStatus;
        string key;
        public DateTime LastUpdated = DateTime.Now;
        public bool notifyUpdates = false;
       
        public void SetJson(string _data)
        {
            // Any write, including clearing on logout, resets the age used by IsStale.
            LastUpdated = DateTime.Now;
            key = _data;
        }
        public string GetJson()
        {
            return key;
        }
        public void SetLoggedIn(bool _status)
        {
            if (_status)
            {
                this.LastUpdated = DateTime.Now;
            }
            mStatus = _status;
        }
        public bool IsLoggedIn()
        {
            return mStatus;
        }
        public ProductCache()
        {
            SetLoggedIn(false);
            SetJson("");

        }

        /// <summary>
        /// Stale when older than i seconds or when nothing is cached; with the default 15, a list
        /// set 16 seconds ago reloads.
        /// </summary>
        public bool IsStale( int i = 15)
        {
            return (DateTime.Now - LastUpdated).TotalSeconds > i || GetJson().Length == 0;
        }

        /// <summary>
        /// Builds products from the cached list, marking the installed version of each; a nonzero
        /// fake returns that many blank products instead. Parse errors yield an empty list.
        /// </summary>
        public List<NinjaTrader.Gui.NinjaScript.Product> LoadProducts(string PluginVersionCode, string SystemName, int fake = 0)
        {
            List<NinjaTrader.Gui.NinjaScript.Product> products = new List<NinjaTrader.Gui.NinjaScript.Product>();
            if (fake == 0)
            {
                try
                {
                    Controller.ArrayValue arrayValue = (Controller.ArrayValue)Controller.Json.Parse(GetJson());
                    Dictionary<string, Controller.Decoder.VersionStatus> installationArray = Controller.Amon.Get().GetAllVersion();

                    int updateFedStatus = 0;
                    for (int i = 0; i < arrayValue.Value.Length; i++)
                    {
                        NinjaTrader.Gui.NinjaScript.Product product = new NinjaTrader.Gui.NinjaScript.Product((Controller.ObjectValue)arrayValue[i], PluginVersionCode, SystemName);
                        if (installationArray.ContainsKey(product.KeyCode))
                        {
                            int value = (int)installationArray[product.KeyCode];
                            product.SetUserVersion(value);
                        }
                        if (product.NeedUpdate()) updateFedStatus++;
                        products.Add(product);
                    }

                    // The update notice appears once per login, since the flag is set on login and
                    // cleared here.
                    if (global::Storage.HostWindow.Cache.notifyUpdates && updateFedStatus > 0)
                    {
                        global::Storage.HostWindow.Cache.notifyUpdates = false;
                        NinjaTrader.Gui.NTMessageBox.Show(String.Format(  StringTable.StringEntry090(), updateFedStatus),  StringTable.StringEntry091(), System.Windows.MessageBoxImage.Information );

                    }
                    
                }
                catch {
                    
                }
            }
            else
            {
                for (int i = 0; i < fake; i++)
                {
                    products.Add(new NinjaTrader.Gui.NinjaScript.Product());
                }
            }

            return products;
        }
    }
}
