/*
 * Starts the WPF application. The static constructor readies the MvvmLight dispatcher helper.
 * Application_Startup then sets Serilog up from the LogLevel app setting, composes the
 * IxsaLia.*.dll extensions into CoreServices.Instance, builds the Keen usage reporter and reads
 * the command-line switches. With /RUNDATAREFRESH it runs a refresh with no window and exits with
 * code 0 or 2. Otherwise it shows MainWindow and navigates to the support-code page. Logging is
 * configured first so that the later steps can write their failures to the log file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Threading;
using IxsaLia.DataSync.Common;
using IxsaLia.DataSync.ContactUpdater;
using IxsaLia.DataSync.ViewModel;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using Keen.Core;
using Serilog;
using Serilog.Core;
using Serilog.Events;

namespace IxsaLia.DataSync
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App
    {
        /// <summary>
        /// DispatcherHelper.Initialize captures the dispatcher of the thread that first touches
        /// App, before any instance is built, so that MainWindow's CheckBeginInvokeOnUI calls can
        /// later marshal work onto the UI thread.
        /// </summary>
        static App()
        {
            DispatcherHelper.Initialize();
        }

        #region constructor
        public App()
        {
            // Only exceptions raised on the UI dispatcher reach this handler; exceptions on pool
            // threads do not.
            Current.DispatcherUnhandledException += Current_DispatcherUnhandledException;
        }
        #endregion

        /// <summary>
        /// Looks up the resource stored under the key "Locator" and throws
        /// InvalidOperationException if it is missing or is not a ViewModelLocator.
        /// </summary>
        public static ViewModelLocator ViewModelLocator => 
            (Current.Resources["Locator"] as ViewModelLocator) ?? throw new InvalidOperationException();

        // Bring the theme colours into the App
        protected override void OnActivated(EventArgs e)
        {
            // In silent mode no MainWindow is created, so the cast yields null and nothing
            // happens.
            var wnd = Current.MainWindow as MainWindow;
            wnd?.UpdateBorder(true);
        }

        protected override void OnDeactivated(EventArgs e)
        {
            var wnd = Current.MainWindow as MainWindow;
            // Passing nothing means activated is false, so UpdateBorder picks the inactive brush.
            wnd?.UpdateBorder();
        }

        protected override void OnExit(ExitEventArgs e)
        {
        }

        /// <summary>
        /// adding this error handler to handle all unhandled
        /// exceptions in the app, including bugs in the viewmodels
        /// for troubleshooting purposes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Current_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            CoreServices.Instance.MessageDialogService.InvokeShow(e.Exception.StackTrace,
                e.Exception.Message, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Setup TLS 1.2 as default security protocol
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            #region Setup Logging

            // This is to support the config system, without the config the level switch will always be at Information level
            if (!Enum.TryParse(ConfigurationManager.AppSettings["LogLevel"] ?? 
                               LogEventLevel.Information.ToString(), true, out LogEventLevel logLevel))
            {
                // Reached only when the setting holds text that names no level, such as "Verbos".
                // A missing setting parses the string "Information", and the match ignores case,
                // so "debug" gives Debug.
                logLevel = LogEventLevel.Information;
            }

            // Setting the initial min level for the logging
            LoggingLevelSwitch levelSwitch = new LoggingLevelSwitch(logLevel);

            // Writes one file per day under Logging in the base directory, capped at 104857600
            // bytes (100 MiB) per file. The level switch sets the minimum level.
            Serilog.Log.Logger = new LoggerConfiguration()
                .WriteTo.RollingFile(AppDomain.CurrentDomain.BaseDirectory + @"Logging\app-log-{Date}.log",
                    outputTemplate: "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] {SourceContext} {Message:lj} | {Properties}{NewLine}{Exception}",
                    fileSizeLimitBytes: 104857600)
                .MinimumLevel.ControlledBy(levelSwitch)
                .Enrich.With<ExceptionDataEnricher>()
                .Enrich.FromLogContext()
                .CreateLogger();

            #endregion

            LoadExtensions();

            #region Set up usage reporting

            // If the client itself cannot be built, UsageReporter is left unassigned and the error
            // is only logged.
            try
            {
                var keenProjectId = ConfigurationManager.AppSettings["KeenProjectId"];
                var keenWriteKey = ConfigurationManager.AppSettings["KeenWriteKey"];
                var client = new KeenClient(new ProjectSettingsProvider(keenProjectId, null, keenWriteKey, null, null));

                var adminEmail = string.Empty;

                // A failed admin lookup keeps the empty email and still creates the reporter.
                try
                {
                    // ConnectToHub picks which member list is searched. In both lists the first
                    // administrator with a non-empty email wins, and no match gives an empty
                    // string.
                    if (SettingsAccess.ConnectToHub)
                    {
                        adminEmail = CoreServices.Instance.GalsaLiaDataService
                            .GalsaLiaMembersHub(true).FirstOrDefault(u => u.IsAdministrator && !string.IsNullOrEmpty(u.Email))?.Email ?? string.Empty;
                    }
                    else
                    {
                        adminEmail = CoreServices.Instance.GalsaLiaDataService
                            .GalsaLiaMembersHNOP(true).FirstOrDefault(u => u.IsAdministrator && !string.IsNullOrEmpty(u.Email))?.Email ?? string.Empty;
                    }
                }
                catch (Exception ex)
                {
                    Serilog.Log.Error(ex, "Could not obtain first admin email");
                }

                CoreServices.Instance.UsageReporter = new DesktopSyncUsageReporter(client, adminEmail);
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "Could not set up Keen usage tracking");
            }

            #endregion
            // This is set after logging, extensions and usage reporting, so those steps run in
            // both modes.
            CoreServices.Instance.SilentMode = HasSilentModeSwitch(e.Args);

            // A missing or non-numeric setting leaves 0, and any value below 1 falls back to 250.
            // For example "100" gives 100, while "-5" and "abc" give 250.
            int.TryParse(ConfigurationManager.AppSettings["WorkFlowMaxCommitSize"], out int commitSize);
            CoreServices.Instance.WorkFlowMaxCommitSize = commitSize < 1 ? 250 : commitSize;
            // These banner lines mark where each run starts in the shared daily log.
            Log.Debug("*************************************");
            Log.Debug("*************************************");
            Log.Debug("*************************************");
            Log.Debug("Application starting - Silent mode: {SilentMode}", CoreServices.Instance.SilentMode);
            if (CoreServices.Instance.SilentMode)
            {
                try
                {
                    // /FORCE is read only in silent mode.
                    bool forceFullRefresh = HasForceFullRefreshSwitch(e.Args);
                    var runner = new SyncronizationUpdater();
                    // Blocks startup until the refresh ends. GetResult rethrows the refresh's own
                    // exception rather than an AggregateException, so the catch below sees it
                    // directly.
                    System.Threading.Tasks.Task.Run(() => runner.RefreshAllServices(forceFullRefresh)).GetAwaiter().GetResult();
                    Log.CloseAndFlush();
                }
#pragma warning disable CS0168 // The variable 'ex' is declared but never used
                catch (Exception ex)
#pragma warning restore CS0168 // The variable 'ex' is declared but never used
                {
                    // Exit code 2 signals a failed refresh and 0 a successful one. Shutdown does
                    // not stop this method, so the return keeps the window from being created.
                    Current.Shutdown(2);
                    return;
                }

                Current.Shutdown(0);
                return;
            }
            Current.MainWindow = new MainWindow();
            Current.MainWindow.Show();
            // MainWindow's constructor registers the Navigate handler, so the window must exist
            // before this message is sent or the message would go unheard.
            Messenger.Default.Send(new NavigateMessage(NavigateType.SupportCode), ViewModelMessages.Navigate);
        }

        /// <summary>
        /// The match is exact apart from case and may sit anywhere in args: "/rundatarefresh"
        /// matches, but "-RunDataRefresh" and "/RUNDATAREFRESH=1" do not. Empty args give false.
        /// </summary>
        private static bool HasSilentModeSwitch(IReadOnlyList<string> args)
        {
            for (int i = 0; i != args.Count; i++)
            {
                if (args[i].ToUpper() == "/RUNDATAREFRESH")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same matching rules as HasSilentModeSwitch, against "/FORCE".
        /// </summary>
        private static bool HasForceFullRefreshSwitch(IReadOnlyList<string> args)
        {
            for (int i = 0; i != args.Count; i++)
            {
                if (args[i].ToUpper() == "/FORCE")
                {
                    return true;
                }
            }
            return false;
        }

        private void LoadExtensions()
        {
            // Only assemblies matching IxsaLia.*.dll in the process's current directory are
            // composed.
            var assemblyCatalog = new DirectoryCatalog(".", "IxsaLia.*.dll");
            // Create the CompositionContainer with the parts in the catalog  
            var container = new CompositionContainer(assemblyCatalog);

            // Fill the imports of this object  
            try
            {
                // Type-load failures are swallowed without a message. Any other error shows a
                // dialog, and startup goes on with whatever imports were filled.
                container.ComposeParts(CoreServices.Instance);
            }
            catch (Exception ex)
            {
                if (!(ex is ReflectionTypeLoadException))
                {
                    CoreServices.Instance.MessageDialogService.InvokeShow(ex.Message,
                        "Error loading extension", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
        }
    }
}
