/*
 * Concrete settings type for the contacts service; adds nothing to MYOBAESettings.
 */
using System.Runtime.CompilerServices;

namespace IxsaLia.DataSync.MYOBAE.Settings
{
    public class ContactsSettings : MYOBAESettings
    {
        public ContactsSettings()
        {
        }
    }
}
