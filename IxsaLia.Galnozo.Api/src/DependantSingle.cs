namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    
    /// <summary>
    /// There are no comments for DependantSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("DependantSingle")]
    public partial class DependantSingle : Microsoft.OData.Client.DataServiceQuerySingle<Dependant>
    {
        /// <summary>
        /// Initialize a new DependantSingle object.
        /// </summary>
        public DependantSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new DependantSingle object.
        /// </summary>
        public DependantSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new DependantSingle object.
        /// </summary>
        public DependantSingle(Microsoft.OData.Client.DataServiceQuerySingle<Dependant> query) : 
                base(query)
        {
        }
    }
}
