namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for DefaultNamespace.ActivityCategory in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("ActivityCategorySingle")]
    public class ActivityCategorySingle : Microsoft.OData.Client.DataServiceQuerySingle<ActivityCategory>
    {
        /// <summary>
        /// Initialize a new ActivityCategorySingle object.
        /// </summary>
        public ActivityCategorySingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }

        /// <summary>
        /// Initialize a new ActivityCategorySingle object.
        /// </summary>
        public ActivityCategorySingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }

        /// <summary>
        /// Initialize a new ActivityCategorySingle object.
        /// </summary>
        public ActivityCategorySingle(Microsoft.OData.Client.DataServiceQuerySingle<ActivityCategory> query) : 
                base(query)
        {
        }
    }
}
