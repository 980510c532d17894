namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for ProjectRoleSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("ProjectRoleSingle")]
    public partial class ProjectRoleSingle : Microsoft.OData.Client.DataServiceQuerySingle<ProjectRole>
    {
        /// <summary>
        /// Initialize a new ProjectRoleSingle object.
        /// </summary>
        public ProjectRoleSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new ProjectRoleSingle object.
        /// </summary>
        public ProjectRoleSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new ProjectRoleSingle object.
        /// </summary>
        public ProjectRoleSingle(Microsoft.OData.Client.DataServiceQuerySingle<ProjectRole> query) : 
                base(query)
        {
        }
    }
    /// <summary>
    /// There are no comments for vwProjectParticipantSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwProjectParticipantSingle")]
    public partial class VwProjectParticipantSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwProjectParticipant>
    {
        /// <summary>
        /// Initialize a new VwProjectParticipantSingle object.
        /// </summary>
        public VwProjectParticipantSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new VwProjectParticipantSingle object.
        /// </summary>
        public VwProjectParticipantSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new VwProjectParticipantSingle object.
        /// </summary>
        public VwProjectParticipantSingle(Microsoft.OData.Client.DataServiceQuerySingle<VwProjectParticipant> query) : 
                base(query)
        {
        }
    }
    /// <summary>
    /// There are no comments for vwActivitySingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwActivitySingle")]
    public partial class VwActivitySingle : Microsoft.OData.Client.DataServiceQuerySingle<VwActivity>
    {
        /// <summary>
        /// Initialize a new VwActivitySingle object.
        /// </summary>
        public VwActivitySingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new VwActivitySingle object.
        /// </summary>
        public VwActivitySingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new VwActivitySingle object.
        /// </summary>
        public VwActivitySingle(Microsoft.OData.Client.DataServiceQuerySingle<VwActivity> query) : 
                base(query)
        {
        }
    }
}
