/*
 * One client relationship: an ID, type and related client, plus share count, percentage, and start
 * and end dates, all kept as raw strings.
 */
using NullGuard;

namespace IxsaLia.DataSync.XeroPracticeManager
{
    public class XpmRelationship
    {
        [AllowNull]
        public string ID { get; set; }

        [AllowNull]
        public string Type { get; set; }

        [AllowNull]
        public XpmPerson RelatedClient { get; set; }

        [AllowNull]
        public string NumberOfShares { get; set; }

        [AllowNull]
        public string Percentage { get; set; }

        [AllowNull]
        public string StartDate { get; set; }

        [AllowNull]
        public string EndDate { get; set; }
    }
}
