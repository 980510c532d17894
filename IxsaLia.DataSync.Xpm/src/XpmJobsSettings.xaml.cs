/*
 * Code-behind for a settings panel whose DataContext is the given XpmSettings. Its login button
 * runs Xero sign-in, shows the refresh token and picks the practice-manager tenant, asking through
 * a TenantSelect dialog when several match. It then stores the Xero user ID on the settings.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using IxsaLia.DataSync.Extensibility.Extensions;
using IxsaLia.DataSync.Extensibility.Services;
using IxsaLia.DataSync.XeroPracticeManager.Configuration;
using IxsaLia.DataSync.XeroPracticeManager.Settings;
using Serilog;

namespace IxsaLia.DataSync.XeroPracticeManager
{
    public partial class XpmJobsSettings : UserControl
    {
        /// <summary>
        /// Compared case-insensitively against each tenant's type.
        /// </summary>
        public const string TenantType = "PRACTICEMANAGER";

        public XpmJobsSettings(XpmSettings settings)
        {
            InitializeComponent();
            DataContext = settings;
        }

        /// <summary>
        /// As an async void handler nothing awaits it, so the catch below is where every failure
        /// ends. Fields set before a failure keep their new values.
        /// </summary>
        private async void ButtonXeroLogin_OnClick(object sender, RoutedEventArgs e)
        {
            var authService = new XeroAuthService(new XpmConfig());
            try
            {
                var token = await authService.SignIn();
                // Set before the tenant checks, so the token stays in the box even if no tenant is
                // found.
                TextBoxRefreshToken.Text = token.RefreshToken;
                var tenants = token.Tenants.Where(t => t.TenantType.Equals(TenantType, StringComparison.OrdinalIgnoreCase))
                                           .Select(t => t.ToModel()).ToList();
                if (!tenants.Any())
                {
                    throw new Exception("XPM tenant not found.");
                }

                if (tenants.Count > 1)
                {
                    var view = new TenantSelect(tenants);
                    var window = new Window {
                        Title = "Select Tenant",
                        Content = view,
                        SizeToContent = SizeToContent.WidthAndHeight,
                        ResizeMode = ResizeMode.NoResize
                    };
                    // ShowDialog returns true only when the dialog reports acceptance; closing it
                    // any other way aborts the login.
                    if (window.ShowDialog() != true)
                    {
                        throw new Exception("No tenant selected.");
                    }

                    TextBoxTenantId.Text = view.TenantId;
                }
                else
                {
                    TextBoxTenantId.Text = tenants.First().TenantId;
                }

                ((XpmSettings)DataContext).UserId = authService.GetXeroUserIdFromToken(token);
            }
            catch (Exception exception)
            {
                // Failures are only logged; nothing is shown to the user here.
                Log.Error(exception, exception.Message);
            }
        }
    }
}
