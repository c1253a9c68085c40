/*
 * Provides a NinjaTrader tab page that loads its layout from a XAML resource, handles sign-in and
 * sign-out, and lists products from the cached JSON with per-product download progress. The
 * constructor builds the page and then wires static delegates and host callbacks. The sign-in
 * state decides whether the login section or the resident product area fades in, and every fade-in
 * of the resident panel starts a product load through OnLoadMarketDataToList. Control references
 * are kept in static fields so that the static delegates and host callbacks can reach them, and
 * each new page overwrites them. Visibility changes are dispatcher-queued opacity animations whose
 * completion runs the next step, so panels appear in a chained order.
 */
#region Using declarations
using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using NinjaTrader.Gui;
using System.Threading;
using Controller;
using NinjaTrader.Gui.Tools;
using Controller.Decoder.Delegates;
using Controller.Decoder.Loader;
using System.Windows.Media;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using StringResources;

#endregion

// This namespace holds Panels in this folder and is required. Do not change it.
namespace NinjaTrader.Gui.NinjaScript
{
    public class MainWindowUiPage : NTTabPage
    {
        /// <summary>
        /// Bound to SocketConnectionChangeResult, which swaps MainPanel's background image
        /// according to the connection status it is given.
        /// </summary>
        public delegate void SocketConnectionChange(bool status);
        public readonly static SocketConnectionChange OnSocketConnectionChange = new SocketConnectionChange( SocketConnectionChangeResult );
        public delegate void LogOutSystem();
        /// <summary>
        /// Assigned by each constructor to that page's LogoutSystem, so the most recently built
        /// page is the one that reacts to a completed logout.
        /// </summary>
        public static LogOutSystem OnLogOutSystem = null;
        public delegate void LoadMarketDataToList();
        /// <summary>
        /// Invoking this runs LoadMarketData, which queues LoadProductList on the resident panel's
        /// dispatcher.
        /// </summary>
        public readonly static LoadMarketDataToList OnLoadMarketDataToList = new LoadMarketDataToList( LoadMarketData );
        /// <summary>
        /// Handed to the host as OnConnection in the constructor, so download messages from the
        /// host reach UnSocketMessageDownload.
        /// </summary>
        private readonly global::Storage.HostWindow.ConnectionCallback callBack = new global::Storage.HostWindow.ConnectionCallback( UnSocketMessageDownload );
        private TextBox LoginPanelUser;
        private PasswordBox LoginPanelPassword;
        private CheckBox LoginOption;
        private ProgressBar LoginPanelLoader;
        private Button BtnLogin;
        private static StackPanel MainPanel = null;
        private static Button BtnReload;
        private static Grid LoadingMarketPanel;
        private static ItemsControl ProductView;
        private static ListBox ItemSelection;
        private static Grid MainLoginPanel;
        private static Grid residentPanel;
        private static Grid loginSection;
        private Button BtnLogOut;
        /// <summary>
        /// Products from the last successful load; replaced on every load, and searched by KeyCode
        /// when download callbacks arrive.
        /// </summary>
        private static List<Product> dataArray = new List<Product>();
        /// <summary>
        /// One progress tracker per product code, added on the first message for a known product
        /// and removed once that download reports 100 percent.
        /// </summary>
        private static Dictionary<string, UpdateDownloadPanel> updateDownloadPanelArray = new Dictionary<string, UpdateDownloadPanel>();

        #region NinjaTrader
        
        protected override string GetHeaderPart(string variable)
        {
            // The header text comes from the string table whatever the argument is.
            return StringTable.StringEntry059();
        }

        /// <summary>
        /// No layout state is persisted, so Restore and Save are both empty.
        /// </summary>
        protected override void Restore(XElement element)
        {
        }

        protected override void Save(XElement element)
        {
        }

        /// <summary>
        /// Detaches only the handlers whose buttons were found, then asks the host to remove plugin
        /// tabs.
        /// </summary>
        public override void Cleanup()
        {
            if (BtnLogin != null)
            {
                BtnLogin.Click -= OnBtnLoginClick;
            }
            if (BtnLogOut != null)
            {
                BtnLogOut.Click -= OnLogOut;
            }
            if (BtnReload != null)
            {
                BtnReload.Click -= OnReloadMarket;
            }
            global::Storage.HostWindow.RemovePluginTabs();
        }
       
        public MainWindowUiPage()
        {
            // LoadPage must run first because it fills the control fields that the callbacks
            // registered below depend on.
            Content = LoadPage();
           

            OnLogOutSystem = new LogOutSystem(LogoutSystem);
            // Passes the cached sign-in flag so the host reloads plugins for the current session
            // state.
            global::Storage.HostWindow.ReloadPlugins(global::Storage.HostWindow.Cache.IsLoggedIn());
            // Sets the initial background from the host's current activity, using the same path
            // that later connection changes take.
            OnSocketConnectionChange?.Invoke(global::Storage.HostWindow.IsActive);
            // Marks a product downloadable when the status callback reports success; an unknown
            // code is passed over.
            global::Storage.HostWindow.Downloads?.SetCallback(delegate(string code, bool status) {
                // Ignored until a product list has been loaded; a code with no matching product
                // changes nothing.
                if (status && dataArray.Count > 0) {
                    Product product = dataArray.Find(o => o.KeyCode == code);
                    if (product != null) product.CanDownload = true;
                }
            });
            // From here on, host download messages are routed to UnSocketMessageDownload.
            global::Storage.HostWindow.OnConnection = callBack;
        }

        DependencyObject LoadPage()
        {
            Page page;
            // The resource name comes from the string table; only the parsed Page's content is
            // returned below, so the Page wrapper itself is never hosted.
            using (StreamReader reader = new StreamReader(global::Storage.HostWindow.GetResourceStream(StringTable.StringEntry060())))
            {
                page = XamlReader.Load(reader.BaseStream) as Page;
            }

            //Hide Loggin Area
            MainLoginPanel = global::Storage.HostWindow.FindNodeAs<Grid>(page, "MainLoginPanel");
            residentPanel = global::Storage.HostWindow.FindNodeAs<Grid>(page, "ResidentPanel");
            loginSection = global::Storage.HostWindow.FindNodeAs<Grid>(page,"LoginSection");
            // Both sections start collapsed; the ShowLoginPanel call further down decides which
            // one is revealed.
            MainLoginPanel.Visibility = Visibility.Visible;
            loginSection.Visibility = residentPanel.Visibility = System.Windows.Visibility.Collapsed;

            // Must come before ProductsPanelControl, which copies LoginPanelUser's foreground
            // brush onto the loading text.
            LoginPanelControl(page);
            ProductsPanelControl(page);

            // When signed in, MainLoginPanel fades in, then ProductPanel fades it out and reveals
            // the resident panel, which triggers a product load; otherwise the login section is
            // revealed.
            if (global::Storage.HostWindow.Cache.IsLoggedIn())
            {
                ShowLoginPanel(() => ProductPanel());
            }else{
                ShowLoginPanel(()=> LoginPanel());
                
            }


            return page.Content as DependencyObject;

        }

        /// <summary>
        /// Fades MainLoginPanel in over 200 ms and runs call when the fade finishes.
        /// </summary>
        private void ShowLoginPanel(Action call = null)
        {
            ShowControl(MainLoginPanel, 200, call);
        }

        /// <summary>
        /// Fades MainLoginPanel out over the longer 1000 ms, then runs call, which usually reveals
        /// one of the sections.
        /// </summary>
        private void ShowProductPanel(Action call = null)
        {
            HideControl(MainLoginPanel, 1000, call);
        }

        /// <summary>
        /// Only Collapsed and Visible are handled; Hidden leaves the element unchanged.
        /// </summary>
        public static void ChangeVisibility(UIElement element, Visibility visibility)
        {
            if (visibility == Visibility.Collapsed)
            {
                HideControl(element, 200);
            }
            if (visibility == Visibility.Visible)
            {
                ShowControl(element, 200);
            }
        }
        /// <summary>
        /// Queued on the control's dispatcher so it can be called from any thread; the opacity is
        /// reset to 0 before animating up to 1.
        /// </summary>
        private static void ShowControl(UIElement control, int time = 200, Action call = null)
        {
            control.Dispatcher.BeginInvoke(new Action(() =>
            {
                control.Opacity = 0.0;
                control.Visibility = Visibility.Visible;
                var animation = new System.Windows.Media.Animation.DoubleAnimation() 
                { 
                    To = 1.0, 
                    BeginTime = TimeSpan.FromSeconds(0.0), 
                    Duration = TimeSpan.FromMilliseconds(time), 
                    FillBehavior = System.Windows.Media.Animation.FillBehavior.Stop 
                };
                // FillBehavior.Stop drops the animated value when the animation ends, so the final
                // opacity and visibility are written explicitly here.
                animation.Completed += (s, _) =>
                {
                    control.Opacity = 1.0;
                    control.Visibility = Visibility.Visible;
                    call?.Invoke();
                    // The resident panel is matched by type and Name rather than by reference;
                    // every time it fades in, the product list is reloaded.
                    if(control.GetType() == typeof(Grid)) { 
                        if( ((Grid)control).Name == residentPanel.Name)
                        {
                            OnLoadMarketDataToList?.Invoke();
                        }
                    }
                };
                control.BeginAnimation(UIElement.OpacityProperty, animation );
            }));
        }

        /// <summary>
        /// Animates from the current opacity to 0 and only then collapses the control, so it keeps
        /// its layout space while it fades.
        /// </summary>
        private static void HideControl(UIElement control, int time = 200, Action call = null)
        {
            control.Dispatcher.BeginInvoke(new Action(() =>
            {
                var animation = new System.Windows.Media.Animation.DoubleAnimation()
                {
                    To = 0.0,
                    BeginTime = TimeSpan.FromSeconds(0.0),
                    Duration = TimeSpan.FromMilliseconds(time),
                    FillBehavior = System.Windows.Media.Animation.FillBehavior.Stop
                };
                animation.Completed += (s, _) =>
                {
                    control.Opacity = 0.0;
                    control.Visibility = Visibility.Collapsed;
                    call?.Invoke();
                };
                control.BeginAnimation(UIElement.OpacityProperty, animation);
            }));
        }
        #endregion NinjaTrader

        #region Market Panel
        void ProductsPanelControl(DependencyObject page)
        {

            

            // Looks up the market-side controls by name in the parsed page; these lookups must
            // succeed before the properties below are set.
            MainPanel = global::Storage.HostWindow.FindNodeAs<StackPanel>(page, "MainPanel");

            BtnLogOut = global::Storage.HostWindow.FindNodeAs<Button>(page, "BtnLogOut");
            BtnReload = global::Storage.HostWindow.FindNodeAs<Button>(page, "BtnReload");
            LoadingMarketPanel = global::Storage.HostWindow.FindNodeAs<Grid>(page, "LoadingMarketPanel");
           
            
            ProductView = global::Storage.HostWindow.FindNodeAs<ItemsControl>(page, "ProductView");
            // Hidden rather than Collapsed, so the loading area keeps its space until
            // LoadProductList shows it.
            LoadingMarketPanel.Visibility = Visibility.Hidden;
            ItemSelection = global::Storage.HostWindow.FindNodeAs<ListBox>(page, "ItemSelection");
            // The list box is made transparent and non-focusable so that only the item templates
            // are visible.
            ItemSelection.BorderBrush = System.Windows.Media.Brushes.Transparent;
            ItemSelection.SelectionMode = SelectionMode.Extended;
            ItemSelection.Focusable = false;
            ItemSelection.Background = ItemSelection.Foreground = Brushes.Transparent;
            ProductView.Focusable = false;
            
            // Gives the loading text the same colour as the user name box.
            global::Storage.HostWindow.FindNodeAs<TextBlock>(page, "LoadingMarketText").Foreground = (SolidColorBrush)LoginPanelUser.Foreground;
            BtnReload.Click += OnReloadMarket;
            BtnLogOut.Click += OnLogOut;
        }

        private void OnReloadMarket(object sender, RoutedEventArgs e)
        {
            // The disabled state blocks repeated clicks; LoadProductList enables the button again
            // when the list is shown or the fetch fails.
            if (!BtnReload.IsEnabled) return;
            BtnReload.IsEnabled = false;
            OnLoadMarketDataToList?.Invoke();
        }
        private void OnLogOut(object sender, RoutedEventArgs e)
        {
            // The button stays disabled until LogoutSystemCallBack runs, whatever the result.
            if (!BtnLogOut.IsEnabled) return;
            BtnLogOut.IsEnabled = false;
            Amon.Get().LogoutSystem(LogoutSystemCallBack);

        }

        private static void LoadMarketData()
        {
            try
            {
                // Before any page has loaded, residentPanel is null and the request is dropped.
                if (residentPanel == null) return;
                residentPanel.Dispatcher.BeginInvoke(new Action(LoadProductList));
            }
            catch (Exception ex)
            {
                // Each exception detail is written on its own line with the same string-table
                // prefix.
                Console.WriteLine(StringTable.StringEntry103() + ex.Message);
                Console.WriteLine(StringTable.StringEntry103() + ex.Source);
                Console.WriteLine(StringTable.StringEntry103() + ex.HResult.ToString());
                Console.WriteLine(StringTable.StringEntry103() + ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs on the resident panel's UI thread, as queued by LoadMarketData.
        /// </summary>
        private static void LoadProductList()
        {
            // The loading panel and its progress bar appear before the cache check, so they show
            // on both the fetch path and the local path.
            ChangeVisibility(LoadingMarketPanel, Visibility.Visible);
            TextBlock loadingMarketText = global::Storage.HostWindow.FindNodeAs<TextBlock>(LoadingMarketPanel, "LoadingMarketText");
            ProgressBar loadingMarketBar = global::Storage.HostWindow.FindNodeAs<ProgressBar>(LoadingMarketPanel, "LoadingMarketBar");
            loadingMarketText.Text = "Please wait while product loading";
            loadingMarketBar.Visibility = Visibility.Visible;
            // When the cached list is older than 15 seconds or empty, it is fetched again and this
            // method runs once more through the delegate; on failure the loading panel is hidden
            // and the reload button enabled again.
            if (global::Storage.HostWindow.Cache.IsStale(15))
            {
                Amon.Get().LoadMarketSystem(delegate (int result, string data) { 
                    // A result of 1 stores the fetched list, which also resets the cache
                    // timestamp, so the re-run takes the local branch.
                    if (result == 1) {
                        global::Storage.HostWindow.Cache.SetJson(data);
                        OnLoadMarketDataToList?.Invoke();
                    } else {
                        ChangeVisibility(LoadingMarketPanel, Visibility.Collapsed);
                        BtnReload.Dispatcher.BeginInvoke(new Action(() => { BtnReload.IsEnabled = true; }));
                    }
                });
            }
            else
            {
                // The old items are cleared before the list is rebuilt.
                ProductView.ItemsSource = new List<Product>();
                // These two settings become the paymentUri and assetsUri arguments of
                // LoadProducts.
                string PluginVersionCode = Amon.Get().GetSetting<string>("PluginVersionCode");
                string SystemName = Amon.Get().GetSetting<string>("SystemName");


                

                // LoadProducts returns an empty list when parsing fails, which leads to the "No
                // products available" message.
                dataArray = global::Storage.HostWindow.Cache.LoadProducts(PluginVersionCode, SystemName);
                if (dataArray.Count > 0)
                {
                    ProductView.Dispatcher?.Invoke( delegate () {
                        ProductView.ItemsSource = dataArray;
                    });
                    // The first product is preselected whenever at least one item is bound.
                    if (ProductView.Items.Count > 0)
                    {
                        ItemSelection.SelectedIndex = 0;
                    }
                    ChangeVisibility(LoadingMarketPanel, Visibility.Collapsed);
                    
                }
                else
                {
                    loadingMarketText.Text = "No products available";
                    loadingMarketBar.Visibility = Visibility.Hidden;
                }
                // On this branch the reload button is enabled again whether or not products were
                // found.
                BtnReload.IsEnabled = true;
            }

        }

        /// <summary>
        /// Builds an image URI from string-table parts around the executing assembly's name,
        /// choosing one of two endings by status; any exception is swallowed.
        /// </summary>
        private static void SocketConnectionChangeResult(bool status = false)
        {
            try
            {
                MainPanel.Dispatcher.BeginInvoke(new Action(() =>
                {
                    Assembly assembly = Assembly.GetExecutingAssembly();
                    string uri = StringTable.StringEntry047() + assembly.GetName().Name + StringTable.StringEntry100();
                    if (status)
                    {
                        uri += StringTable.StringEntry101();
                    }
                    else
                    {
                        uri += StringTable.StringEntry102();
                    }
                    BitmapImage image = new BitmapImage(new Uri(uri));
                    MainPanel.Background = new ImageBrush(image);
                }));
            }
            catch
            {
            }
        }

        /// <summary>
        /// The first message for a code creates a tracker only if dataArray holds a product with
        /// that KeyCode; messages for unknown codes are dropped.
        /// </summary>
        private static void UnSocketMessageDownload(string code, int mCode, double percent, object[] data)
        {
            if (!updateDownloadPanelArray.ContainsKey(code))
            {
                Product product = dataArray.Find(o => o.KeyCode == code);
                if (product == null) return;
                updateDownloadPanelArray.Add(code, new UpdateDownloadPanel(product));
            }
            // For example, a message at 40 percent creates a tracker and updates the bar; a later
            // message at 100 percent makes RemoveIt true, the entry is removed, and a new message
            // for that code would start a fresh tracker.
            updateDownloadPanelArray[code]?.Update(code, mCode, percent, data);
            if (updateDownloadPanelArray[code]?.RemoveIt() ?? false)
            {
                updateDownloadPanelArray.Remove(code);
            }
        }

        private void LogoutSystemCallBack(int result)
        {
            // A result of 1 clears the sign-in flag and the cached JSON, which makes the cache
            // stale, removes plugin tabs and runs the page's logout handling.
            if (result == 1)
            {
                global::Storage.HostWindow.Cache.SetLoggedIn(false);
                global::Storage.HostWindow.Cache.SetJson("");
                global::Storage.HostWindow.RemovePluginTabs();
                OnLogOutSystem?.Invoke();
            }
            // The logout button comes back regardless of the result.
            BtnLogOut.Dispatcher.BeginInvoke(new Action(()=> {
                BtnLogOut.IsEnabled = true;
            }));
        }

        /// <summary>
        /// Collapses the resident panel at once, without animation, then fades MainLoginPanel in;
        /// LogoutPanel then fades it out and reveals the login section.
        /// </summary>
        public void LogoutSystem()
        {
            try
            {
                residentPanel.Dispatcher.BeginInvoke(new Action(() => {
                    residentPanel.Visibility = System.Windows.Visibility.Collapsed;
                    // The form was disabled by the last sign-in; it comes back usable.
                    BtnLogin.IsEnabled = LoginPanelUser.IsEnabled = LoginPanelPassword.IsEnabled = true;
                    // Hides the loader that was shown during the last sign-in attempt.
                    LoginPanelLoader.Visibility = Visibility.Hidden;
                }));
                ShowLoginPanel(() => { LogoutPanel(); });
            }
            catch (Exception ex)
            {
                Console.WriteLine( StringTable.StringEntry071() + ex.Message);
            }

        }

        #endregion Market Panel

        #region Login Panel
        /// <summary>
        /// Looks up the login controls by name and sets the title, option label and checkbox to the
        /// user box's colour.
        /// </summary>
        void LoginPanelControl(DependencyObject page)
        {
            LoginPanelUser = global::Storage.HostWindow.FindNodeAs<TextBox>(page, "LoginPanelUser");
            LoginPanelPassword = global::Storage.HostWindow.FindNodeAs<PasswordBox>(page, "LoginPanelPassword");

            BtnLogin = global::Storage.HostWindow.FindNodeAs<Button>(page, "BtnLogin");
            LoginPanelLoader = global::Storage.HostWindow.FindNodeAs<ProgressBar>(page, "LoginPanelLoader");
            LoginOption = global::Storage.HostWindow.FindNodeAs<CheckBox>(page, "LoginOption");

            Label title = global::Storage.HostWindow.FindNodeAs<Label>(page, "LoginPanelTitle");
            Label textOption = global::Storage.HostWindow.FindNodeAs<Label>(page, "TextOption");

            title.Foreground = (SolidColorBrush)LoginPanelUser.Foreground;
            textOption.Foreground = (SolidColorBrush)LoginPanelUser.Foreground;
            LoginOption.Foreground = (SolidColorBrush)LoginPanelUser.Foreground;
            LoginPanelLoader.Visibility = Visibility.Hidden;

            LoginPanelUser.IsEnabled = LoginPanelPassword.IsEnabled = BtnLogin.IsEnabled = true;
            // Saved credentials are filled in only when Password reports the remember option as
            // set; null values become empty strings.
            LoginOption.IsChecked = Password.GetStatus();
            if (Password.GetStatus())
            {
                LoginPanelPassword.Password = Password.GetPassword() ?? "";
                LoginPanelUser.Text = Password.GetUsername() ?? "";
            }
            BtnLogin.Click += OnBtnLoginClick;
        }

        private void OnBtnLoginClick(object sender, RoutedEventArgs e)
        {
            string username = LoginPanelUser.Text;
            string password = LoginPanelPassword.Password;
            // The disabled state blocks a second sign-in while one is running.
            if (!BtnLogin.IsEnabled) return;
            // The form is locked and the loader shown until the login callback decides the
            // outcome.
            BtnLogin.IsEnabled = LoginPanelUser.IsEnabled = LoginPanelPassword.IsEnabled = false;
            
            LoginPanelLoader.Visibility = Visibility.Visible;

            

            // The login call runs on its own thread so the UI is not blocked; because its callback
            // can arrive off the UI thread, every UI change below goes through a dispatcher.
            Thread thread = new Thread(new ThreadStart(delegate ()
            {
                try
                {
                    Amon.Get().LoginSystem(username, password, delegate (bool? success, string key)
                    {
                        try
                        {
                            // A null success value is treated as a failure.
                            if (success != null && (bool)success)
                            {
                                global::Storage.HostWindow.Cache.SetLoggedIn(true);
                                // Storing the returned key as the cached JSON also resets the
                                // timestamp, so the list counts as fresh for the next 15 seconds.
                                global::Storage.HostWindow.Cache.SetJson(key);
                                // Makes the next LoadProducts call report the number of products
                                // needing an update, once.
                                global::Storage.HostWindow.Cache.notifyUpdates = true;
                                LoginOption.Dispatcher.BeginInvoke(new Action(SetMemoryPassword));
                                loginSection.Dispatcher.BeginInvoke(new Action(() => { loginSection.Visibility = System.Windows.Visibility.Collapsed; }));
                                // Chains the transitions: MainLoginPanel fades in, then fades out,
                                // then the resident panel fades in over 100 ms, which starts the
                                // product load.
                                ShowLoginPanel(() => ShowProductPanel(() => ShowControl(residentPanel, 100)));
                            }
                            else
                            {
                                BtnLogin.Dispatcher.BeginInvoke(new Action(() => {
                                    // On failure the form is unlocked and the loader hidden so the
                                    // user can try again.
                                    BtnLogin.IsEnabled = LoginPanelUser.IsEnabled = LoginPanelPassword.IsEnabled = true;
                                    LoginPanelLoader.Visibility = Visibility.Hidden;
                                }));
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(StringTable.StringEntry071() + ex.Message);
                        }

                    });
                }
                catch (Exception ex)
                {
                    Console.WriteLine( StringTable.StringEntry071() + ex.Message);
                    
                }
                
            }));
            thread.Start();
            

        }

        /// <summary>
        /// Saves the remember choice with the current user name and password; an unchecked or
        /// indeterminate box passes false.
        /// </summary>
        void SetMemoryPassword()
        {
            Password.SetStatus(
                LoginOption.IsChecked ?? false,
                LoginPanelUser.Text,
                LoginPanelPassword.Password
                );
        }

        #endregion Login Panel

        #region Updates
        /// <summary>
        /// Has no body; calling it has no effect.
        /// </summary>
        public static void PluginInstall(string code)
        {

        }
        #endregion

        /// <summary>
        /// LoginPanel, ProductPanel and LogoutPanel each fade MainLoginPanel out and then reveal
        /// one section.
        /// </summary>
        private void LoginPanel()
        {
            ShowProductPanel(() => ChangeVisibility(loginSection, Visibility.Visible));
        }

        private void ProductPanel()
        {
            ShowProductPanel(() => ChangeVisibility(residentPanel, Visibility.Visible));
        }

        private void LogoutPanel()
        {
            ShowProductPanel(() => ShowControl(loginSection, 100));
        }

    }

    #region Panel Update Area
    /// <summary>
    /// Drives one product's progress fields while a download is active, and reports through
    /// RemoveIt when the download has finished.
    /// </summary>
    public class UpdateDownloadPanel
    {
        Product product;
        bool removeIt;
        public UpdateDownloadPanel(Product product)
        {
            removeIt = false;
            this.product = product;
            // Clears the progress values and hides both bars, then shows only the outer progress
            // panel.
            this.Reset();
            product.ProgressBarPanel = System.Windows.Visibility.Visible;
        }
        void Reset()
        {
            product.ProgressBarPanel = product.ProgressBarDecoderVisibility = Visibility.Collapsed;
            product.ProgressBarTitle = "";
            product.ProgressBarDecoderValue = 0;
            product.ProgressBarDownloadValue = 0;
        }

        /// <summary>
        /// Maps a status code to a label; 0 and ConnectionReceive both give "Preparing", and any
        /// unrecognised value falls through to the last string-table entry.
        /// </summary>
        string GetActionType(int value)
        {
            DownloadStatusEnum downloadStatusEnum = (DownloadStatusEnum)value;
            if(value == 0)
            {
                return "Preparing";
            }
            else if (downloadStatusEnum == DownloadStatusEnum.ConnectionReceive)
            {
                return "Preparing";
            }
            else if (downloadStatusEnum == DownloadStatusEnum.RequestToDownload)
            {
                return "Ready to download";
            }
            else if (downloadStatusEnum == DownloadStatusEnum.FileDownloaded)
            {
                return "Downloading";
            }
            else if (downloadStatusEnum == DownloadStatusEnum.FileLoadForDecompress)
            {
                return "Loading files";
            }
            else if (downloadStatusEnum == DownloadStatusEnum.FileLoadForDecrypt)
            {
                return "Decrypting files";
            }
            else if (downloadStatusEnum == DownloadStatusEnum.FileSaveHeader)
            {
                return "Saving files";
            }
            else if (downloadStatusEnum == DownloadStatusEnum.FileSaved)
            {
                return "Decryping files";
            }
            else if (downloadStatusEnum == DownloadStatusEnum.InstallFinish)
            {
                return StringTable.StringEntry087();
            }
            else
            {
                return StringTable.StringEntry088();
            }
        }
        public void Update(string code, int mCode, double percent, object[] data)
        {
            product.ProgressBarDownloadValue = percent;
            
            string title = GetActionType(mCode);
            // For this code, data holds a zero-based current index and a total; for example,
            // current 2 and total 5 give (2+1)*100/5 = 60 percent and the counter shows 3 of 5.
            if (mCode == 4)
            {
                int current = (int)data[0];
                int total = (int)data[1];
                // The inner bar is shown when the first item, index 0, arrives.
                if (current == 0)
                {
                    product.ProgressBarDecoderVisibility = Visibility.Visible;
                }

                double _percent = ((double)(current + 1) * 100) / total;
                product.ProgressBarDecoderValue = _percent;
                title += String.Format(StringTable.StringEntry089(), (current + 1), total);

            }

            product.ProgressBarTitle = title;





            // Convert.ToInt32 rounds to the nearest whole number, with halves going to the even
            // neighbour, so 99.6 already counts as 100. Completion resets the bars, records the
            // current version, reports the status to Downloads and marks the tracker for removal.
            if (Convert.ToInt32(percent) == 100)
            {
                this.Reset();
                product.SetUserVersion(Product.VersionCurrent);
                global::Storage.HostWindow.Downloads?.SetDownloadPluginStatus(code, true, true);
                removeIt = true;
            }
        }

        public bool RemoveIt()
        {
            return this.removeIt;
        }
    };
    #endregion
}
