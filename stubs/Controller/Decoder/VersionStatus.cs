// Stand-in for the Controller library's version states (the maker's library can't be had here),
// with the values that Product gives them.
namespace Controller.Decoder
{
    public enum VersionStatus
    {
        Outdated = 1,
        Current = 2,
        Unknown = 3
    }
}
