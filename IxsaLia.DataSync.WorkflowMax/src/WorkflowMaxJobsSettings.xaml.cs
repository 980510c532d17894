/*
 * Uses the given JobsSettings as this control's binding source; clicking the Xero login button
 * awaits WorkflowMaxContactsSettings.XeroLogin with the refresh-token and tenant-id text boxes and
 * that same object.
 */
using System.Windows;
using System.Windows.Controls;
using IxsaLia.DataSync.WorkflowMax.Settings;

namespace IxsaLia.DataSync.WorkflowMax
{
    public partial class WorkflowMaxJobsSettings : UserControl
    {
        public WorkflowMaxJobsSettings(JobsSettings settings)
        {
            InitializeComponent();
            DataContext = settings;
        }

        private async void ButtonXeroLogin_OnClick(object sender, RoutedEventArgs e) =>
            await WorkflowMaxContactsSettings.XeroLogin(TextBoxRefreshToken, TextBoxTenantId, (WorkflowMaxSettings)DataContext);
    }
}
