namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for vwGroupPrimaryContactSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwGroupPrimaryContactSingle")]
    public partial class VwGroupPrimaryContactSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwGroupPrimaryContact>
    {
        /// <summary>
        /// Initialize a new VwGroupPrimaryContactSingle object.
        /// </summary>
        public VwGroupPrimaryContactSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : 
                base(context, path)
        {
        }
        
        /// <summary>
        /// Initialize a new VwGroupPrimaryContactSingle object.
        /// </summary>
        public VwGroupPrimaryContactSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : 
                base(context, path, isComposable)
        {
        }
        
        /// <summary>
        /// Initialize a new VwGroupPrimaryContactSingle object.
        /// </summary>
        public VwGroupPrimaryContactSingle(Microsoft.OData.Client.DataServiceQuerySingle<VwGroupPrimaryContact> query)
            : 
                base(query)
        {
        }
    }
    /// <summary>
    /// There are no comments for vwGroupTagSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwGroupTagSingle")]
    public partial class VwGroupTagSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwGroupTag>
    {
        /// <summary>
        /// Initialize a new VwGroupTagSingle object.
        /// </summary>
        public VwGroupTagSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : 
                base(context, path)
        {
        }
        
        /// <summary>
        /// Initialize a new VwGroupTagSingle object.
        /// </summary>
        public VwGroupTagSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : 
                base(context, path, isComposable)
        {
        }
        
        /// <summary>
        /// Initialize a new VwGroupTagSingle object.
        /// </summary>
        public VwGroupTagSingle(Microsoft.OData.Client.DataServiceQuerySingle<VwGroupTag> query)
            : 
                base(query)
        {
        }
    }
    /// <summary>
    /// There are no comments for vwClientTagSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwClientTagSingle")]
    public partial class VwClientTagSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwClientTag>
    {
        /// <summary>
        /// Initialize a new VwClientTagSingle object.
        /// </summary>
        public VwClientTagSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : 
                base(context, path)
        {
        }
        
        /// <summary>
        /// Initialize a new VwClientTagSingle object.
        /// </summary>
        public VwClientTagSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : 
                base(context, path, isComposable)
        {
        }
        
        /// <summary>
        /// Initialize a new VwClientTagSingle object.
        /// </summary>
        public VwClientTagSingle(Microsoft.OData.Client.DataServiceQuerySingle<VwClientTag> query)
            : 
                base(query)
        {
        }
    }
    /// <summary>
    /// There are no comments for vwRelationshipSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwRelationshipSingle")]
    public partial class VwRelationshipSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwRelationship>
    {
        /// <summary>
        /// Initialize a new VwRelationshipSingle object.
        /// </summary>
        public VwRelationshipSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : 
                base(context, path)
        {
        }
        
        /// <summary>
        /// Initialize a new VwRelationshipSingle object.
        /// </summary>
        public VwRelationshipSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : 
                base(context, path, isComposable)
        {
        }
        
        /// <summary>
        /// Initialize a new VwRelationshipSingle object.
        /// </summary>
        public VwRelationshipSingle(Microsoft.OData.Client.DataServiceQuerySingle<VwRelationship> query)
            : 
                base(query)
        {
        }
    }
    /// <summary>
    /// There are no comments for TrendSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("TrendSingle")]
    public partial class TrendSingle : Microsoft.OData.Client.DataServiceQuerySingle<Trend>
    {
        /// <summary>
        /// Initialize a new TrendSingle object.
        /// </summary>
        public TrendSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : 
                base(context, path)
        {
        }
        
        /// <summary>
        /// Initialize a new TrendSingle object.
        /// </summary>
        public TrendSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : 
                base(context, path, isComposable)
        {
        }
        
        /// <summary>
        /// Initialize a new TrendSingle object.
        /// </summary>
        public TrendSingle(Microsoft.OData.Client.DataServiceQuerySingle<Trend> query)
            : 
                base(query)
        {
        }
    }
}
