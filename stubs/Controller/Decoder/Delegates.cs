// Stand-in for the Controller library's callback types (the maker's library can't be had here).
namespace Controller.Decoder.Delegates
{
    public delegate void LoginCallback(bool? success, string data);

    public delegate void LogoutCallback(int result);

    public delegate void MarketCallback(int result, string data);
}
