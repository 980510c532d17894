namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for QuoteSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("QuoteSingle")]
    public class QuoteSingle : Microsoft.OData.Client.DataServiceQuerySingle<Quote>
    {
        /// <summary>
        /// Initialize a new QuoteSingle object.
        /// </summary>
        public QuoteSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new QuoteSingle object.
        /// </summary>
        public QuoteSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new QuoteSingle object.
        /// </summary>
        public QuoteSingle(Microsoft.OData.Client.DataServiceQuerySingle<Quote> query) : 
                base(query)
        {
        }
    }
    /// <summary>
    /// There are no comments for SMSFHoldingSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("SMSFHoldingSingle")]
    public class SMSFHoldingSingle : Microsoft.OData.Client.DataServiceQuerySingle<SMSFHolding>
    {
        /// <summary>
        /// Initialize a new SMSFHoldingSingle object.
        /// </summary>
        public SMSFHoldingSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new SMSFHoldingSingle object.
        /// </summary>
        public SMSFHoldingSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new SMSFHoldingSingle object.
        /// </summary>
        public SMSFHoldingSingle(Microsoft.OData.Client.DataServiceQuerySingle<SMSFHolding> query) : 
                base(query)
        {
        }
    }
}
