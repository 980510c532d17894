/*
 * Hosts the main window with its own title bar, a navigation frame, a status bar and a progress
 * state. The constructor makes the window its own DataContext, publishes _progress through
 * ProgressProvider and registers three messenger handlers. Navigate swaps the frame's page,
 * UpdateStatus writes upper-cased text to the status bar, and ProgressUpdate edits the shared
 * progress state. The last two marshal onto the UI thread through DispatcherHelper. App calls
 * UpdateBorder on activation changes, and the title-bar handlers change WindowState.
 */
using System;
using System.Windows;
using System.Windows.Input;
using IxsaLia.DataSync.Common;
using IxsaLia.DataSync.Views;
using Microsoft.Windows.Shell;
using NullGuard;

namespace IxsaLia.DataSync
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow
    {
        /// <summary>
        /// Returns the same instance ProgressProvider.CurrentState holds, so bindings against this
        /// DataContext see every ProgressUpdate change.
        /// </summary>
        public ViewModel.ProgressState Progress { [return: AllowNull] get { return _progress; } }

        private readonly ViewModel.ProgressState _progress = new ViewModel.ProgressState();

        /// <summary>
        /// Set when a single click opens the system menu, and cleared on mouse up or mouse leave.
        /// While it is set, another single click does not reopen the menu.
        /// </summary>
        private bool _inSysMenu;

        #region constructor

        public MainWindow()
        {
            InitializeComponent();
            DataContext = this;
            // Must run before any ProgressUpdate message arrives, because the ProgressProvider
            // getter throws until a state is assigned.
            ProgressProvider.CurrentState = _progress;
            Closing += (s, e) => ViewModel.ViewModelLocator.Cleanup();
            // Syncs the Max and Restore buttons with the starting WindowState.
            UpdateButtons();
                        
            // Each message builds a fresh page instance, so pages keep no state between visits. A
            // NavigateType not listed is ignored.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<NavigateMessage>(this, ViewModelMessages.Navigate,
                o =>
                {
                    switch (o.NavigationType)
                    {
                        case NavigateType.Main:
                            this.NavigationFrame.Navigate(new MainView());
                            break;
                        case NavigateType.EditService:
                            this.NavigationFrame.Navigate(new EditServiceView());
                            break;
                        case NavigateType.FieldMapper:
                            this.NavigationFrame.Navigate(new FieldMapperView());
                            break;
                        case NavigateType.SupportCode:
                            this.NavigationFrame.Navigate(new SupportCodeView());
                            break;
                        case NavigateType.Settings:
                            this.NavigationFrame.Navigate(new SettingsView());
                            break;
                        case NavigateType.NewService:
                            this.NavigationFrame.Navigate(new NewServiceView());
                            break;
                    }

                });

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<GalaSoft.MvvmLight.Messaging.GenericMessage<string>>(this, ViewModelMessages.UpdateStatus,
                o =>
                {
                    GalaSoft.MvvmLight.Threading.DispatcherHelper.CheckBeginInvokeOnUI(() =>
                    {
                        StatusBar.Content = o.Content.ToUpper();
                    });
                });

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<ProgressUpdateMessage>(this,
                ViewModelMessages.ProgressUpdate, o =>
                {
                    GalaSoft.MvvmLight.Threading.DispatcherHelper.CheckBeginInvokeOnUI(() =>
                    {
                        ProgressProvider.CurrentState.Max = o.Max;
                        ProgressProvider.CurrentState.Value = o.Position;
                        // The bar shows only while Position is below Max. For example, Max 10 with
                        // Position 3 is Visible, and Position 10 is Hidden; Hidden keeps the bar's
                        // layout space.
                        ProgressProvider.CurrentState.Visible = o.Position < o.Max ? Visibility.Visible : Visibility.Hidden;
                    });
                });
        }

        #endregion
        #region public methods

        /// <summary>
        /// The active brush is used only when the window is Normal and activated. For example, a
        /// maximized, activated window gets the inactive brush and a thickness of 8. A missing
        /// resource leaves BorderBrush null.
        /// </summary>
        public void UpdateBorder(bool activated = false)
        {
            if (WindowState == WindowState.Normal && activated)
            {
                BorderBrush = (System.Windows.Media.Brush)TryFindResource("ActiveBorderBrush");
            }
            else
            {
                BorderBrush = (System.Windows.Media.Brush)TryFindResource("InactiveBorderBrush");
            }
            BorderThickness = WindowState == WindowState.Maximized ? new Thickness(8) : new Thickness(1);
        }

        void Window_StateChanged(object sender, EventArgs e)
        {
            // Any state change is treated as an activated window.
            UpdateBorder(true);
        }

        #endregion
        #region private methods

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Application.Current.Shutdown();
        }

        /// <summary>
        /// Anything other than Normal, Minimized included, goes to Normal. After that the buttons
        /// are swapped to match.
        /// </summary>
        private void MaxButton_Click(object sender, RoutedEventArgs e)
        {
            if (WindowState == WindowState.Normal)
            {
                WindowState = WindowState.Maximized;
            }
            else
            {
                WindowState = WindowState.Normal;
            }
            UpdateButtons();
        }

        private void MinButton_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }


        private void Header_MouseDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        private void SystemMenuIcon_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // A single click opens the system menu at the window's top-left corner, inside the
            // non-client frame. A left double-click shuts the application down.
            if (e.ClickCount == 1 && !_inSysMenu)
            {
                _inSysMenu = true;
                Thickness frame = SystemParameters2.Current.WindowNonClientFrameThickness;
                Microsoft.Windows.Shell.SystemCommands.ShowSystemMenu(this, new Point(Left + frame.Left, Top + frame.Top));
            }
            else if (e.ClickCount == 2 && e.ChangedButton == MouseButton.Left)
            {
                Application.Current.Shutdown();
            }
        }

        private void SystemMenuIcon_MouseLeave(object sender, MouseEventArgs e)
        {
            _inSysMenu = false;
        }

        private void SystemMenuIcon_MouseUp(object sender, MouseButtonEventArgs e)
        {
            _inSysMenu = false;
        }

        private void UpdateButtons()
        {
            MaxButton.Visibility = WindowState == WindowState.Maximized ? Visibility.Collapsed : Visibility.Visible;
            RestoreButton.Visibility = WindowState == WindowState.Maximized ? Visibility.Visible : Visibility.Collapsed;
        }

        #endregion

    }
}
