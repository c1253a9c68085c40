/*
 * Declares an abstract tab page whose subclasses must supply the BeforeInit, AfterInit and Mode
 * hooks.
 */
namespace NinjaTrader.Gui.NinjaScript
{
	public abstract class BaseKfScript : Gui.Tools.NTTabPage
	{
		protected internal abstract void BeforeInit();

		protected internal abstract void AfterInit();

		protected internal abstract void Mode();

		protected BaseKfScript() : base() { }
	}
}
