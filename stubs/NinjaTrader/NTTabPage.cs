// Stand-in for the host program's NTTabPage (NinjaTrader 8 is not rebuilt here): the abstract
// page that the host puts into one of its tabs.
using System.Windows.Controls;
using System.Xml.Linq;

namespace NinjaTrader.Gui.Tools
{
    public abstract class NTTabPage : UserControl
    {
        /// <summary>
        /// The host's side: the text that the host shows on the page's tab.
        /// </summary>
        public string Header
        {
            get { return GetHeaderPart(string.Empty); }
        }

        protected abstract string GetHeaderPart(string variable);

        protected abstract void Restore(XElement element);

        protected abstract void Save(XElement element);

        /// <summary>
        /// The host calls this when the page's tab or window closes.
        /// </summary>
        public virtual void Cleanup()
        {
        }
    }
}
