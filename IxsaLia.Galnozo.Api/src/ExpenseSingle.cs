namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    
    /// <summary>
    /// There are no comments for ExpenseSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("ExpenseSingle")]
    public partial class ExpenseSingle : Microsoft.OData.Client.DataServiceQuerySingle<Expense>
    {
        /// <summary>
        /// Initialize a new ExpenseSingle object.
        /// </summary>
        public ExpenseSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new ExpenseSingle object.
        /// </summary>
        public ExpenseSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new ExpenseSingle object.
        /// </summary>
        public ExpenseSingle(Microsoft.OData.Client.DataServiceQuerySingle<Expense> query) : 
                base(query)
        {
        }
    }
}
