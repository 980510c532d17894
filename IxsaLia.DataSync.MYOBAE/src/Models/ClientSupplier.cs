/*
 * Ties a client code and an optional Closed date to a Contact through ContactID.
 */
using System;

namespace IxsaLia.DataSync.MYOBAE.Models
{
    public class ClientSupplier
    {
        public int ContactID { get; set; }
        public string ClientCode { get; set; }
        public DateTime? Closed { get; set; }

        public virtual Contact Contact { get; set; }
    }
}
