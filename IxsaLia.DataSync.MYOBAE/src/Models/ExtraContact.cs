/*
 * Joins one Contact to one ExtraValue, carrying both key IDs beside the matching references.
 */
namespace IxsaLia.DataSync.MYOBAE.Models
{
    public class ExtraContact
    {
        public int ExtraValueID { get; set; }
        public int ContactID { get; set; }
        public int CheetahRequiredId { get; set; }

        public virtual Contact Contact { get; set; }
        public virtual ExtraValue ExtraValue { get; set; }
    }
}
