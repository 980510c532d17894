/*
 * Stores one text value of an ExtraField and lists the ExtraContact links that attach it to
 * contacts.
 */
using System.Collections.Generic;

namespace IxsaLia.DataSync.MYOBAE.Models
{
    public class ExtraValue
    {
        public ExtraValue()
        {
            ExtraContacts = new HashSet<ExtraContact>();
        }

        public int ExtraValueID { get; set; }
        public int ExtraFieldID { get; set; }
        public string Value { get; set; }

        public virtual ICollection<ExtraContact> ExtraContacts { get; set; }
        public virtual ExtraField ExtraField { get; set; }
    }
}
