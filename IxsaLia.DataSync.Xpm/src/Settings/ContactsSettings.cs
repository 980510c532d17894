/*
 * Adds no members; its settings are exactly those inherited from XpmSettings.
 */
namespace IxsaLia.DataSync.XeroPracticeManager.Settings
{
    public class ContactsSettings : XpmSettings
    {
    }
}
