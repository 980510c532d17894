/*
 * Code-behind of the WorkflowMax contacts settings panel, bound to a WorkflowMaxSettings object.
 * Its login button runs XeroLogin, which signs in through XeroAuthService and writes the refresh
 * token. It then picks the WorkflowMax tenant, asking in a modal window when there are several,
 * and stores the Xero user id on the settings.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using IxsaLia.DataSync.Extensibility.Extensions;
using IxsaLia.DataSync.Extensibility.Services;
using IxsaLia.DataSync.WorkflowMax.Configuration;
using IxsaLia.DataSync.WorkflowMax.Settings;
using IxsaLia.DataSync.XeroPracticeManager;
using Serilog;

namespace IxsaLia.DataSync.WorkflowMax
{
    public partial class WorkflowMaxContactsSettings : UserControl
    {
        /// <summary>
        /// Tenants from sign-in are kept only when their type equals this, ignoring case.
        /// </summary>
        public const string TenantType = "WORKFLOWMAX";

        public WorkflowMaxContactsSettings(WorkflowMaxSettings settings)
        {
            InitializeComponent();
            // The click handler casts DataContext back to WorkflowMaxSettings, so it must remain
            // that type.
            DataContext = settings;
        }

        /// <summary>
        /// This is async void, as an event handler must be. XeroLogin catches every exception
        /// itself, so nothing escapes to the dispatcher.
        /// </summary>
        private async void ButtonXeroLogin_OnClick(object sender, RoutedEventArgs e) =>
            await XeroLogin(TextBoxRefreshToken, TextBoxTenantId, (WorkflowMaxSettings)DataContext);

        /// <summary>
        /// Signs in to Xero and fills in the refresh token, tenant and user id of either WorkflowMax
        /// screen; failures are only logged.
        /// </summary>
        internal static async Task XeroLogin(TextBox textBoxRefreshToken, TextBox textBoxTenantId, WorkflowMaxSettings settings)
        {
            var xeroAuthService = new XeroAuthService(new WorkflowMaxConfig());
            try
            {
                var token = await xeroAuthService.SignIn();
                // The refresh token is written before any tenant check, so it stays in the box
                // even when no tenant is found or chosen.
                textBoxRefreshToken.Text = token.RefreshToken;
                var tenants = token.Tenants.Where(t => t.TenantType.Equals(TenantType, StringComparison.OrdinalIgnoreCase))
                                           .Select(t => t.ToModel()).ToList();
                if (!tenants.Any())
                {
                    // This throw lands in the catch below, where it is only logged.
                    throw new Exception("WorkflowMax tenant not found.");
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
                    // If the picker closes without a true result, this throws. The tenant box is
                    // then left as it was and UserId is not set.
                    textBoxTenantId.Text = modalView.ShowDialog() == true ? tenantSelect.TenantId : throw new Exception("No tenant selected.");
                }
                else
                {
                    // With exactly one match, that tenant is taken without asking.
                    textBoxTenantId.Text = tenants.First().TenantId;
                }
                // This is reached only after a tenant id was written, because every failure above
                // throws first.
                settings.UserId = xeroAuthService.GetXeroUserIdFromToken(token);
            }
            catch (Exception ex)
            {
                // Failures are logged and not shown in a dialog; the text boxes keep whatever was
                // written before the failure.
                Log.Error(ex, ex.Message);
            }
        }
    }
}
