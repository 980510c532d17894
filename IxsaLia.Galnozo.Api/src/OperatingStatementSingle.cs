#pragma warning disable 1591

namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity {
    /// <summary>
    /// There are no comments for OperatingStatementSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("OperatingStatementSingle")]
    public partial class OperatingStatementSingle : Microsoft.OData.Client.DataServiceQuerySingle<OperatingStatement> {
        /// <summary>
        /// Initialize a new OperatingStatementSingle object.
        /// </summary>
        public OperatingStatementSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new OperatingStatementSingle object.
        /// </summary>
        public OperatingStatementSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new OperatingStatementSingle object.
        /// </summary>
        public OperatingStatementSingle(Microsoft.OData.Client.DataServiceQuerySingle<OperatingStatement> query) : 
                base(query) {
        }
    }
    /// <summary>
    /// There are no comments for PensionDetailSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("PensionDetailSingle")]
    public partial class PensionDetailSingle : Microsoft.OData.Client.DataServiceQuerySingle<PensionDetail> {
        /// <summary>
        /// Initialize a new PensionDetailSingle object.
        /// </summary>
        public PensionDetailSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new PensionDetailSingle object.
        /// </summary>
        public PensionDetailSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new PensionDetailSingle object.
        /// </summary>
        public PensionDetailSingle(Microsoft.OData.Client.DataServiceQuerySingle<PensionDetail> query) : 
                base(query) {
        }
    }
}
