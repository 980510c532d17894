/*
 * XpmSettings plus one integer DefaultLocation, which is zero until set.
 */
namespace IxsaLia.DataSync.XeroPracticeManager.Settings
{
    public class JobsSettings : XpmSettings
    {
        public int DefaultLocation { get; set; }
    }
}
