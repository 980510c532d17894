namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for AddressSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("AddressSingle")]
    public class AddressSingle : Microsoft.OData.Client.DataServiceQuerySingle<Address>
    {
        /// <summary>
        /// Initialize a new AddressSingle object.
        /// </summary>
        public AddressSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// Initialize a new AddressSingle object.
        /// </summary>
        public AddressSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Initialize a new AddressSingle object.
        /// </summary>
        public AddressSingle(Microsoft.OData.Client.DataServiceQuerySingle<Address> query)
            : base(query) { }
    }
}
