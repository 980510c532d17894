/*
 * Lets the user pick one tenant from a combo box hosted in a dialog window. OK stores the selected
 * value in TenantId and closes the dialog with a true result, while Cancel closes it with false
 * and leaves TenantId unset.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using IxsaLia.DataSync.Extensibility.Models;

namespace IxsaLia.DataSync.XeroPracticeManager
{
    /// <summary>
    /// Interaction logic for TenantSelect.xaml
    /// </summary>
    public partial class TenantSelect : UserControl
    {
        public IEnumerable<XeroTenant> Tenants { get; set; }
        public string TenantId { get; set; }
        public TenantSelect(IEnumerable<XeroTenant> tenants)
        {
            InitializeComponent();
            Tenants = tenants;
            // Makes this control's properties, including Tenants, available to the XAML bindings.
            DataContext = this;
            // Preselects the first entry so OK works without the user choosing.
            ComboBoxTenantSelect.SelectedIndex = 0;
        }
        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            // The cast requires the selected value to be a string or null.
            TenantId = (string)ComboBoxTenantSelect.SelectedValue;
            var window = Window.GetWindow(this);
            // GetWindow returns null when the control has no hosting window, and then nothing
            // happens.
            if (window != null)
            {
                window.DialogResult = true;
            }
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            var window = Window.GetWindow(this);
            if (window != null)
            {
                window.DialogResult = false;
            }
        }
    }
}
