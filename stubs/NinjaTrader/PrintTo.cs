// Stand-in for the host program's PrintTo (NinjaTrader 8 is not rebuilt here): which output tab a
// message goes to.
namespace NinjaTrader.NinjaScript
{
    public enum PrintTo
    {
        OutputTab1
    }
}
