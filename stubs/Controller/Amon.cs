// Stand-in for the maker's Controller client and its sign-in and product server, which can't be
// had here. It has no network: it answers from a local data file (see DataPath), in the format
// that Controller.json beside this file shows. Downloads stand for the licence server and are
// always refused.
using System;
using System.Collections.Generic;
using System.IO;
using Controller.Decoder;
using Controller.Decoder.Delegates;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Controller
{
    public sealed class Amon
    {
        /// <summary>
        /// The data file: the CONTROLLER_DATA environment variable names it, else Controller.json
        /// in the program's folder.
        /// </summary>
        public static readonly string DataPath = Environment.GetEnvironmentVariable("CONTROLLER_DATA")
            ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Controller.json");

        private static readonly Amon instance = new Amon();

        private readonly JObject data;
        private readonly bool connected;

        private Amon()
        {
            try
            {
                data = (JObject)Json.Read(File.ReadAllText(DataPath));
                connected = true;
            }
            catch (Exception)
            {
                // A missing or unreadable file leaves no accounts, settings, versions or products.
                data = new JObject();
            }
        }

        public static Amon Get()
        {
            return instance;
        }

        /// <summary>
        /// Takes the reports that the add-on hands on. With no network, it reports connected once
        /// its data file is read; refusing every download, it never reports download progress or a
        /// loaded plugin.
        /// </summary>
        public void Start(ConnectionCallback onConnection, DownloadCallback onDownload, PluginCallback onPluginLoaded)
        {
            onConnection(connected);
        }

        /// <summary>
        /// Succeeds only for a user and password pair of the file's accounts, and then hands back
        /// the catalogue text.
        /// </summary>
        public void LoginSystem(string user, string password, LoginCallback callback)
        {
            string known = (string)data["accounts"]?[user];
            bool success = known != null && known == password;
            callback(success, success ? Catalogue() : null);
        }

        public void LogoutSystem(LogoutCallback callback)
        {
            callback(1);
        }

        public void LoadMarketSystem(MarketCallback callback)
        {
            callback(1, Catalogue());
        }

        /// <summary>
        /// The file's setting of that name, else the type's default.
        /// </summary>
        public T GetSetting<T>(string name)
        {
            JToken value = data["settings"]?[name];
            return value == null ? default(T) : value.ToObject<T>();
        }

        /// <summary>
        /// The installed version state of each product key, as the file lists them.
        /// </summary>
        public Dictionary<string, VersionStatus> GetAllVersion()
        {
            Dictionary<string, VersionStatus> versions = new Dictionary<string, VersionStatus>();
            foreach (JProperty version in ((JObject)data["versions"] ?? new JObject()).Properties())
            {
                versions[version.Name] = (VersionStatus)(int)version.Value;
            }
            return versions;
        }

        /// <summary>
        /// The licence server's answer: every download is refused.
        /// </summary>
        public bool RequestToDownloadPlugin(string keyCode)
        {
            return false;
        }

        private string Catalogue()
        {
            return (data["catalogue"] ?? new JArray()).ToString(Formatting.None);
        }
    }
}
