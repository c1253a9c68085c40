// Stand-in for the host program's AddOnBase (NinjaTrader 8 is not rebuilt here): the base of an
// add-on, with the window hooks and the host's side that calls them.
using System.Windows;

namespace NinjaTrader.NinjaScript
{
    public abstract class AddOnBase
    {
        protected virtual void OnWindowCreated(Window window)
        {
        }

        protected virtual void OnWindowDestroyed(Window window)
        {
        }

        /// <summary>
        /// The host's side: calls the add-on's hook for a window the host has created, and the
        /// other hook when that window closes.
        /// </summary>
        public void WindowCreated(Window window)
        {
            OnWindowCreated(window);
            window.Closed += (sender, e) => OnWindowDestroyed(window);
        }
    }
}
