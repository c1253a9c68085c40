// Stand-in for the host program's output window (NinjaTrader 8 is not rebuilt here): messages go
// to the console instead.
using System;
using NinjaTrader.NinjaScript;

namespace NinjaTrader.Code
{
    public static class Output
    {
        public static void Process(string message, PrintTo printTo)
        {
            Console.WriteLine(message);
        }
    }
}
