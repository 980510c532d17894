/*
 * Code-behind for the settings view: after InitializeComponent it sets the given settings object
 * as DataContext, so the view's bindings resolve against that instance.
 */
using System;
using System.Windows.Controls;
using IxsaLia.DataSync.MYOBAE.Settings;

namespace IxsaLia.DataSync.MYOBAE
{
    public partial class MYOBAEContactsSettings
    {
        public MYOBAEContactsSettings(MYOBAESettings settings)
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings), "[NullGuard] settings is null.");
            }

            InitializeComponent();
            this.DataContext = settings;
        }
    }
}
