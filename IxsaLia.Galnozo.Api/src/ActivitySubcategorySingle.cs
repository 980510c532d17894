namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for DefaultNamespace.ActivitySubcategory in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("ActivitySubcategorySingle")]
    public class ActivitySubcategorySingle : Microsoft.OData.Client.DataServiceQuerySingle<ActivitySubcategory>
    {
        /// <summary>
        /// Initialize a new ActivitySubcategorySingle object.
        /// </summary>
        public ActivitySubcategorySingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }

        /// <summary>
        /// Initialize a new ActivitySubcategorySingle object.
        /// </summary>
        public ActivitySubcategorySingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }

        /// <summary>
        /// Initialize a new ActivitySubcategorySingle object.
        /// </summary>
        public ActivitySubcategorySingle(Microsoft.OData.Client.DataServiceQuerySingle<ActivitySubcategory> query) : 
                base(query)
        {
        }
    }
}
