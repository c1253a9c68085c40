/*
 * View model for one product entry in a WPF list. It is built either as an empty sample or from an
 * ObjectValue record plus payment and assets base URIs. Setters raise PropertyChanged with names
 * taken from StringTable so that bindings refresh. SetUserVersion moves the item between the
 * unknown, outdated and current states, which drives CanDownload and DownloadText. Two ICommands
 * pass a string parameter on: IClickOnDownload checks and resets the shared flag in
 * HostWindow.Downloads before requesting the download in a background task, and IClickOnBuyLink
 * opens the payment URI through the shell.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Controller;
using Storage;
using StringResources;

namespace NinjaTrader.Gui.NinjaScript
{
    public sealed class Product : INotifyPropertyChanged
    {
        /// <summary>
        /// These are the status codes SetUserVersion expects. VersionCurrent is internal, so other
        /// classes in the assembly can pass it.
        /// </summary>
        private const int VersionOutdated = 1;
        internal const int VersionCurrent = 2;
        private const int VersionUnknown = 3;

        #region Attributes
        private void RaisePropertyChanged(String name)
        {
            // Copying the event to a local first means a handler removed on another thread cannot
            // leave null between the check and the call.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public readonly bool IsSample;
        private string paymentUri = StringTable.StringEntry001();
        private string assetsUri = StringTable.StringEntry001();

        private string _Logo = StringTable.StringEntry025();
        public BitmapImage Logo
        {
            get
            {
                // Each read builds a new BitmapImage from _Logo, which must be an absolute URI; a
                // relative or malformed value makes the Uri constructor throw.
                BitmapImage result = new BitmapImage();
                result.BeginInit();
                result.UriSource = new Uri(_Logo, UriKind.Absolute);
                result.EndInit();
                return result;
            }
        }

        private string _Description = StringTable.StringEntry026();
        public string Description
        {
            get { return _Description; }
            set { _Description = value; RaisePropertyChanged(StringTable.StringEntry013()); }
        }

        private String _KeyCode = StringTable.StringEntry027();
        public string KeyCode
        {
            get { return _KeyCode; }
            set { _KeyCode = value; }
        }
        
        public string FullTitle
        {
            get { return Title + StringTable.StringEntry014() + Version; }
        }

        private String _Title = StringTable.StringEntry028();
        public string Title
        {
            get { return _Title; }
            // The second notification, which the Version setter also raises, refreshes bindings to
            // FullTitle, since FullTitle has no setter of its own.
            set { _Title = value; RaisePropertyChanged(StringTable.StringEntry015()); RaisePropertyChanged(StringTable.StringEntry016()); }
        }

        private String _Version = StringTable.StringEntry029();
        public string Version
        {
            get { return _Version; }
            set { _Version = value; RaisePropertyChanged(StringTable.StringEntry017()); RaisePropertyChanged(StringTable.StringEntry016()); }
        }

        private String _TimeLeft = StringTable.StringEntry030();
        public string TimeLeft
        {
            get { return _TimeLeft; }
            set { _TimeLeft = value; RaisePropertyChanged(StringTable.StringEntry018()); }
        }

        private bool _CanDownload = false;
        public bool CanDownload
        {
            get
            {
                // A current version always reports false, whatever is stored in _CanDownload. Only
                // SetUserVersion changes status.
                if (status == VersionCurrent)
                {
                    return false;
                }
                return _CanDownload;
            }
            set
            {
                _CanDownload = value;
                RaisePropertyChanged(StringTable.StringEntry011());
            }
        }

        private bool _CanBuy = false;
        public bool CanBuy
        {
            get { return _CanBuy; }
            set
            {
                _CanBuy = value;
                RaisePropertyChanged(StringTable.StringEntry012());
            }
        }

        private String _LicenseStatus = StringTable.StringEntry031();
        public string LicenseStatus
        {
            get { return _LicenseStatus; }
            set { _LicenseStatus = value; RaisePropertyChanged(StringTable.StringEntry019()); }
        }


        private bool _NeedUpdate = false;
        private bool _ShowDownload = false;

        public Visibility DownloadButton
        {
            get
            {
                // _ShowDownload is set only in the data constructor and raises no notification, so
                // this visibility is fixed for each instance.
                if (_ShowDownload) { return Visibility.Visible; }
                return Visibility.Hidden;
            }
        }

        public Visibility BuyButton
        {
            get
            {
                // The buy button shows only while the download button is hidden, so the two never
                // appear together. Setting CanBuy raises only its own property name, not
                // BuyButton.
                if (CanBuy && !_ShowDownload) { return Visibility.Visible; }
                return Visibility.Hidden;
            }
        }

        private Visibility _ProgressBarPanel = Visibility.Collapsed;
        public Visibility ProgressBarPanel
        {
            get { return _ProgressBarPanel; }
            set { _ProgressBarPanel = value; RaisePropertyChanged(StringTable.StringEntry020()); }
        }

        private double _ProgressBarDownloadValue = 0.0;
        public double ProgressBarDownloadValue
        {
            get { return _ProgressBarDownloadValue; }
            set { _ProgressBarDownloadValue = value; RaisePropertyChanged(StringTable.StringEntry021()); }
        }

        private String _ProgressBarTitle = StringTable.StringEntry001();
        public string ProgressBarTitle
        {
            get { return _ProgressBarTitle; }
            set { _ProgressBarTitle = value; RaisePropertyChanged(StringTable.StringEntry022()); }
        }

        private Visibility _ProgressBarDecoderVisibility = Visibility.Collapsed;
        public Visibility ProgressBarDecoderVisibility
        {
            get { return _ProgressBarDecoderVisibility; }
            set { _ProgressBarDecoderVisibility = value; RaisePropertyChanged(StringTable.StringEntry023()); }
        }

        private double _ProgressBarDecoderValue = 0.0;
        public double ProgressBarDecoderValue
        {
            get { return _ProgressBarDecoderValue; }
            set { _ProgressBarDecoderValue = value; RaisePropertyChanged(StringTable.StringEntry024()); }
        }

        private ICommand _ClickOnDownload;
        public ICommand ClickOnDownload
        {
            get { return _ClickOnDownload; }
            private set { _ClickOnDownload = value; }
        }

        private ICommand _ClickOnBuyLink;
        public ICommand ClickOnBuyLink
        {
            get { return _ClickOnBuyLink; }
            private set { _ClickOnBuyLink = value; }
        }

        public string DownloadText
        {
            // Maps the status to a label: StringEntry008 for current, StringEntry009 for outdated,
            // and StringEntry010 for unknown or any other code.
            get { return status == VersionCurrent ? StringTable.StringEntry008() : status == VersionOutdated ? StringTable.StringEntry009() : StringTable.StringEntry010(); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The status stays VersionUnknown until SetUserVersion is called.
        /// </summary>
        private int status = VersionUnknown;

        public void IClickOnDownload(String keyCode)
        {
            // Clicks on a current version are ignored. The shared flag for keyCode must already be
            // true; reading it with default false makes an unseen key record false and block the
            // request.
            if (status != VersionCurrent)
            {
                if (HostWindow.Downloads != null && HostWindow.Downloads.GetDownloadStatus(keyCode, false))
                {
                    // Clearing the flag before the task starts stops a second click from queuing
                    // another request for the same key.
                    HostWindow.Downloads.SetDownloadPluginStatus(keyCode, false);
                    Task.Run(() =>
                    {
                        // CanDownload is set from the worker thread, so its PropertyChanged is
                        // raised on that thread too.
                        CanDownload = false;
                        Amon.Get().RequestToDownloadPlugin(keyCode);
                    });
                }
            }
        }

        public void IClickOnBuyLink(String keyCode)
        {
            try
            {
                // ProcessStartInfo(keyCode) first sets the file name, which FileName then replaces
                // with paymentUri plus keyCode. UseShellExecute lets the shell open it with the
                // default handler. The surrounding try only covers starting the task, not failures
                // inside it.
                Task.Run(() => Process.Start(new ProcessStartInfo(keyCode)
                {
                    FileName = paymentUri + keyCode,
                    UseShellExecute = true
                }));
            }
            catch (Exception) { }
        }

        private void LoadData()
        {
            // Both commands pass the bound CommandParameter string to the handlers above.
            ClickOnDownload = new StringCommand(IClickOnDownload);
            ClickOnBuyLink = new StringCommand(IClickOnBuyLink);
        }

        public Product()
        {
            // A sample product keeps the StringTable defaults and empty payment and assets URIs.
            IsSample = true;
            LoadData();
        }

        private T Read<T>(ObjectValue data, String key)
        {
            // Returns default(T) for a null record or a missing key. A present value of another
            // type throws InvalidCastException, which the data constructor catches.
            if (data == null)
            {
                return default(T);
            }

            if (data.Value.ContainsKey(key))
            {
                return (T)data[key];
            }

            return default(T);
        }

        public Product(ObjectValue data, String paymentUri, String assetsUri)
        {
            this.paymentUri = paymentUri;
            this.assetsUri = assetsUri;
            IsSample = false;
            LoadData();
            // Any failure stops parsing at that point, leaving the later fields at their defaults
            // instead of failing construction.
            try
            {
                Title = Read<String>(data, StringTable.StringEntry032());
                KeyCode = Read<String>(data, StringTable.StringEntry033());
                _Logo = assetsUri + Read<String>(data, StringTable.StringEntry034());
                // Flags arrive as numbers, and a missing one reads as 0. Convert.ToInt32 rounds to
                // the nearest integer, so 1.0 and 0.6 both give true, while 0.0 and 1.5 (which
                // becomes 2) give false.
                bool dl = Convert.ToInt32(Read<Double>(data, StringTable.StringEntry035())) == 1;
                // An existing entry in the shared download map wins over the record's flag.
                // Otherwise the record's flag is stored there as the first-seen default.
                _CanDownload = HostWindow.Downloads != null ? HostWindow.Downloads.GetDownloadStatus(KeyCode, dl) : dl;
                _CanBuy = Convert.ToInt32(Read<Double>(data, StringTable.StringEntry036())) == 1;

                // The nested object is read under StringEntry037, the same key that holds the
                // version inside it. If it is missing, items is null, the nested reads give null,
                // and null parts join the Description as empty text.
                ObjectValue items = Read<ObjectValue>(data, StringTable.StringEntry037());
                Version = Read<String>(items, StringTable.StringEntry037());
                Description = Read<String>(data, StringTable.StringEntry038()) + StringTable.StringEntry039() + Read<String>(items, StringTable.StringEntry038());
                TimeLeft = Read<String>(data, StringTable.StringEntry018());
                LicenseStatus = Read<String>(data, StringTable.StringEntry019());
                _ShowDownload = Convert.ToInt32(Read<Double>(data, StringTable.StringEntry040())) == 1;
            }
            catch (Exception) { }
        }

        public void SetUserVersion(int version)
        {
            // _NeedUpdate is only ever set to true; a later call with another status does not
            // clear it.
            status = version;
            if (status == VersionOutdated)
            {
                _NeedUpdate = true;
            }

            RaisePropertyChanged(StringTable.StringEntry041());
        }

        public bool NeedUpdate()
        {
            return _NeedUpdate;
        }
        #endregion

        /// <summary>
        /// This command can always execute and does nothing for a null parameter; a non-string
        /// parameter throws on the cast.
        /// </summary>
        private class StringCommand : ICommand
        {
            private readonly Action<string> action;

            public StringCommand(Action<string> action)
            {
                this.action = action;
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public event EventHandler CanExecuteChanged
            {
                // Hooking CommandManager.RequerySuggested lets WPF re-query CanExecute on its
                // usual triggers.
                add { CommandManager.RequerySuggested += value; }
                remove { CommandManager.RequerySuggested -= value; }
            }

            public void Execute(object parameter)
            {
                if (parameter != null)
                {
                    string value = (string)parameter;
                    if (action != null)
                    {
                        action(value);
                    }
                }
            }
        }
    }
}
