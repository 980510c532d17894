/*
 * Wraps an OData client query that targets a single InsurancePolicy under a named type, and each
 * constructor passes its arguments unchanged to DataServiceQuerySingle.
 */
using Microsoft.OData.Client;

namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    [OriginalNameAttribute("InsurancePolicySingle")]
    public class InsurancePolicySingle : DataServiceQuerySingle<InsurancePolicy>
    {
        public InsurancePolicySingle(DataServiceContext context, string path) : 
                base(context, path)
        {
        }

        public InsurancePolicySingle(DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }

        /// <summary>
        /// Builds this wrapper from an existing single-entity query instead of from a context and
        /// path.
        /// </summary>
        public InsurancePolicySingle(DataServiceQuerySingle<InsurancePolicy> query) : 
                base(query)
        {
        }
    }
}
