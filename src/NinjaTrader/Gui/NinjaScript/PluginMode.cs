/*
 * Declares a three-value enumeration whose members take the implicit values zero to two.
 */
namespace NinjaTrader.Gui.NinjaScript
{
    public enum PluginMode
    {
        Single,
        Multi,
        /// <summary>
        /// None equals 2, so an unassigned PluginMode defaults to Single, not None.
        /// </summary>
        None
    }

}
