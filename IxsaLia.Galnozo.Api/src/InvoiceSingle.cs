/*
 * Gives a query for one Invoice its own type, and the constructors only pass their arguments on to
 * the base class.
 */
using Microsoft.OData.Client;

namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// The attribute records the name the service uses for this client type.
    /// </summary>
    [OriginalNameAttribute("InvoiceSingle")]
    public class InvoiceSingle : DataServiceQuerySingle<Invoice>
    {
        public InvoiceSingle(DataServiceContext context, string path) : 
                base(context, path)
        {
        }

        public InvoiceSingle(DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }

        public InvoiceSingle(DataServiceQuerySingle<Invoice> query) : 
                base(query)
        {
        }
    }
}
