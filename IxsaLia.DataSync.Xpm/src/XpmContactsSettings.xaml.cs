/*
 * Signs in to Xero when the login button is clicked and fills the settings form from the returned
 * token. The refresh token and the chosen practice-manager tenant id go into the text boxes, and
 * the user id goes into the bound XpmSettings. Tenants are filtered by type. When more than one
 * matches, a modal TenantSelect window lets the user pick one. Any failure is written to the log
 * and not shown to the user.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using IxsaLia.DataSync.Extensibility.Models;
using IxsaLia.DataSync.Extensibility.Services;
using IxsaLia.DataSync.Extensibility.Extensions;
using IxsaLia.DataSync.XeroPracticeManager.Configuration;
using IxsaLia.DataSync.XeroPracticeManager.Settings;
using Serilog;

namespace IxsaLia.DataSync.XeroPracticeManager
{
    public partial class XpmContactsSettings : UserControl
    {
        /// <summary>
        /// Matched against each returned tenant's TenantType with case ignored, so
        /// "practicemanager" also counts.
        /// </summary>
        public const string TenantType = "PRACTICEMANAGER";

        public XpmContactsSettings(XpmSettings settings)
        {
            InitializeComponent();
            // The click handler casts DataContext back to XpmSettings to set UserId, so the
            // binding source must stay that type.
            DataContext = settings;
        }

        /// <summary>
        /// Being async void, nothing can observe its exceptions, so every failure has to end in the
        /// catch below.
        /// </summary>
        private async void ButtonXeroLogin_OnClick(object sender, RoutedEventArgs e)
        {
            var xeroAuthService = new XeroAuthService(new XpmConfig());

            try
            {
                var newXeroToken = await xeroAuthService.SignIn();
                TextBoxRefreshToken.Text = newXeroToken.RefreshToken;

                var tenants = (from t in newXeroToken.Tenants
                               where t.TenantType.Equals(TenantType, StringComparison.OrdinalIgnoreCase)
                               select t.ToModel()).ToList();

                if (!tenants.Any())
                {
                    throw new Exception("XPM tenant not found.");
                }

                if (tenants.Count > 1)
                {
                    var tenantSelect = new TenantSelect(tenants);
                    var modalView = new Window
                    {
                        Title = "Select Tenant",
                        Content = tenantSelect,
                        SizeToContent = SizeToContent.WidthAndHeight,
                        ResizeMode = ResizeMode.NoResize
                    };
                    // ShowDialog returns bool?, and only true counts. False or null throws, so the
                    // refresh token text is already filled while the tenant id keeps its old
                    // value.
                    TextBoxTenantId.Text = modalView.ShowDialog() == true ? tenantSelect.TenantId : throw new Exception("No tenant selected.");
                }
                else
                {
                    TextBoxTenantId.Text = tenants.First().TenantId;
                }
                ((XpmSettings) DataContext).UserId = xeroAuthService.GetXeroUserIdFromToken(newXeroToken);
            }
            catch (Exception ex)
            {
                // A missing tenant and a cancelled selection both end here, alongside sign-in
                // errors.
                Log.Error(ex, ex.Message);
            }
        }
    }
}
