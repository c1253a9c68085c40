// Stand-in for the Controller library's callback types (the maker's library can't be had here).
using System.Reflection;

namespace Controller.Decoder.Delegates
{
    public delegate void LoginCallback(bool? success, string data);

    public delegate void LogoutCallback(int result);

    public delegate void MarketCallback(int result, string data);

    public delegate void ConnectionCallback(bool connected);

    public delegate void DownloadCallback(string key, int code, double value, object[] args);

    public delegate void PluginCallback(string key, Assembly assembly);
}
