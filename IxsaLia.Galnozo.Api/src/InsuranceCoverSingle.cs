using Microsoft.OData.Client;
using Microsoft.OData.Edm;
using OriginalNameAttribute=Microsoft.OData.Client.OriginalNameAttribute;

namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// Typed single-entity query for InsuranceCover. The attribute names it "InsuranceCoverSingle",
    /// matching the class. All constructors forward unchanged to
    /// DataServiceQuerySingle, so composability and path handling follow the base class.
    /// </summary>
    [OriginalNameAttribute("InsuranceCoverSingle")]
    public class InsuranceCoverSingle : Microsoft.OData.Client.DataServiceQuerySingle<InsuranceCover>
    {
        /// <summary>
        /// Initialize a new InsuranceCoverSingle object.
        /// </summary>
        public InsuranceCoverSingle(DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// Initialize a new InsuranceCoverSingle object.
        /// </summary>
        public InsuranceCoverSingle(DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Initialize a new InsuranceCoverSingle object.
        /// </summary>
        public InsuranceCoverSingle(DataServiceQuerySingle<InsuranceCover> query)
            : base(query) { }

    }
}
