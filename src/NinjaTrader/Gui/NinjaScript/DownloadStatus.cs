/*
 * Keeps an on/off download flag per key in a dictionary and passes each status change to one
 * optional callback.
 */
using System;
using System.Collections.Generic;

namespace NinjaTrader.Gui.NinjaScript
{
    public class DownloadStatus
    {
        private Dictionary<string, bool> items = new Dictionary<string, bool>();
        private Action<string, bool> callback;

        /// <summary>
        /// With updateData false the dictionary is left as it is but the callback still fires, so
        /// listeners can be told of a status without it being recorded.
        /// </summary>
        public void SetDownloadPluginStatus(string key, bool status, bool updateData = true)
        {
            if (updateData)
            {
                if (!items.ContainsKey(key))
                {
                    items.Add(key, status);
                }

                items[key] = status;
            }
            if (callback != null)
            {
                callback.Invoke(key, status);
            }
        }

        /// <summary>
        /// Reading an unknown key stores def under that key, so the first read fixes the value
        /// later reads see, whatever default they pass. For example, GetDownloadStatus("a", false)
        /// followed by GetDownloadStatus("a") returns false both times.
        /// </summary>
        public bool GetDownloadStatus(string key, bool def = true)
        {
            if (!items.ContainsKey(key))
            {
                items.Add(key, def);
            }
            
            return items[key];
        }

        /// <summary>
        /// Replaces any earlier callback; passing null stops the notifications.
        /// </summary>
        public void SetCallback(Action<string, bool> action)
        {
            callback = action;
        }
    }
}
