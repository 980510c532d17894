namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for DefaultNamespace.VwGalnozoTask in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwGalnozoTaskSingle")]
    public class VwGalnozoTaskSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwGalnozoTask>
    {
        /// <summary>
        /// Initialize a new VwGalnozoTaskSingle object.
        /// </summary>
        public VwGalnozoTaskSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }

        /// <summary>
        /// Initialize a new VwGalnozoTaskSingle object.
        /// </summary>
        public VwGalnozoTaskSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }

        /// <summary>
        /// Initialize a new VwGalnozoTaskSingle object.
        /// </summary>
        public VwGalnozoTaskSingle(Microsoft.OData.Client.DataServiceQuerySingle<VwGalnozoTask> query) : 
                base(query)
        {
        }
    }
}
