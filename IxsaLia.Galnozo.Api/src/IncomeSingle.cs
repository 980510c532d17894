using Microsoft.OData.Client;
using Microsoft.OData.Edm;
using OriginalNameAttribute=Microsoft.OData.Client.OriginalNameAttribute;

namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// Typed single-entity query for Income, mapped by the attribute to the service's
    /// "IncomeSingle" name. Every constructor passes straight to DataServiceQuerySingle, which
    /// builds the request from the context and path given.
    /// </summary>
    [OriginalNameAttribute("IncomeSingle")]
    public class IncomeSingle : Microsoft.OData.Client.DataServiceQuerySingle<Income>
    {
        /// <summary>
        /// Initialize a new IncomeSingle object.
        /// </summary>
        public IncomeSingle(DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// Initialize a new IncomeSingle object.
        /// </summary>
        public IncomeSingle(DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Initialize a new IncomeSingle object.
        /// </summary>
        public IncomeSingle(DataServiceQuerySingle<Income> query)
            : base(query) { }

    }
}
