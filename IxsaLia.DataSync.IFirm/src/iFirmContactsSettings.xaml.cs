/*
 * Shows a WPF control whose XAML bindings resolve against the given settings object, which must
 * not be null.
 */
using System;
using System.Windows.Controls;
using IxsaLia.DataSync.IFirm.Settings;

namespace IxsaLia.DataSync.IFirm
{

    public partial class iFirmContactsSettings : UserControl
    {
        public iFirmContactsSettings(iFirmSettings settings)
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings), @"[NullGuard] settings is null.");
            }
            InitializeComponent();
            // Set after InitializeComponent so the loaded elements inherit these settings.
            this.DataContext = settings;
        }
    }
}
