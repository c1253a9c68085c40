/*
 * Keeps the sign-in flag and the product-list JSON together with the time the JSON was last set,
 * and turns that JSON into Product objects annotated with the versions already installed. The UI
 * checks IsStale to decide whether to fetch the list again or to build it locally through
 * LoadProducts.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;
using StringResources;

namespace Storage
{
    class ProductCache
    {
        bool loggedIn;
        string json;
        /// <summary>
        /// Reset by SetJson and by SetLoggedIn(true); IsStale measures from this value.
        /// </summary>
        public DateTime LastUpdated = DateTime.Now;
        /// <summary>
        /// A one-shot flag, set by a successful login and cleared after the update message has been
        /// shown.
        /// </summary>
        public bool notifyUpdates = false;
       
        public void SetJson(string json)
        {
            LastUpdated = DateTime.Now;
            this.json = json;
        }
        public string GetJson()
        {
            return json;
        }
        public void SetLoggedIn(bool status)
        {
            if (status)
            {
                this.LastUpdated = DateTime.Now;
            }
            loggedIn = status;
        }
        public bool IsLoggedIn()
        {
            return loggedIn;
        }
        public ProductCache()
        {
            SetLoggedIn(false);
            // Starting with empty JSON makes IsStale true until a list has been stored.
            SetJson("");

        }

        /// <summary>
        /// Stale when older than the given seconds or when nothing is cached; with the default 15, a list
        /// set 16 seconds ago reloads.
        /// </summary>
        public bool IsStale(int seconds = 15)
        {
            return (DateTime.Now - LastUpdated).TotalSeconds > seconds || GetJson().Length == 0;
        }

        /// <summary>
        /// A positive fake value skips parsing and returns that many default products.
        /// </summary>
        public List<NinjaTrader.Gui.NinjaScript.Product> LoadProducts(string paymentUri, string assetsUri, int fake = 0)
        {
            List<NinjaTrader.Gui.NinjaScript.Product> products = new List<NinjaTrader.Gui.NinjaScript.Product>();
            if (fake == 0)
            {
                try
                {
                    // The JSON must be an array of objects; any parse or cast failure is caught,
                    // and whatever products were built before it are returned.
                    Controller.ArrayValue arrayValue = (Controller.ArrayValue)Controller.Json.Parse(GetJson());
                    Dictionary<string, Controller.Decoder.VersionStatus> installationArray = Controller.Amon.Get().GetAllVersion();

                    int updateCount = 0;
                    for (int i = 0; i < arrayValue.Value.Length; i++)
                    {
                        NinjaTrader.Gui.NinjaScript.Product product = new NinjaTrader.Gui.NinjaScript.Product((Controller.ObjectValue)arrayValue[i], paymentUri, assetsUri);
                        // When the product's KeyCode has an installed version, it is applied so
                        // that NeedUpdate can compare against it.
                        if (installationArray.ContainsKey(product.KeyCode))
                        {
                            int value = (int)installationArray[product.KeyCode];
                            product.SetUserVersion(value);
                        }
                        if (product.NeedUpdate()) updateCount++;
                        products.Add(product);
                    }

                    // Reads and clears the flag on HostWindow.Cache rather than on this instance,
                    // and shows the count only when at least one product needs an update.
                    if (HostWindow.Cache.notifyUpdates && updateCount > 0)
                    {
                        HostWindow.Cache.notifyUpdates = false;
                        NinjaTrader.Gui.NTMessageBox.Show(String.Format(  StringTable.StringEntry090(), updateCount),  StringTable.StringEntry091(), System.Windows.MessageBoxImage.Information );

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
