namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity {
    /// <summary>
    /// There are no comments for FDSAdviserSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("FDSAdviserSingle")]
    public class FDSAdviserSingle : Microsoft.OData.Client.DataServiceQuerySingle<FDSAdviser> {
        /// <summary>
        /// Initialize a new FDSAdviserSingle object.
        /// </summary>
        public FDSAdviserSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new FDSAdviserSingle object.
        /// </summary>
        public FDSAdviserSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new FDSAdviserSingle object.
        /// </summary>
        public FDSAdviserSingle(Microsoft.OData.Client.DataServiceQuerySingle<FDSAdviser> query) : 
                base(query) {
        }
    }
    /// <summary>
    /// There are no comments for VwFDSFeeSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSFeeSingle")]
    public class VwFDSFeeSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwFDSFee> {
        /// <summary>
        /// Initialize a new VwFDSFeeSingle object.
        /// </summary>
        public VwFDSFeeSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new VwFDSFeeSingle object.
        /// </summary>
        public VwFDSFeeSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new VwFDSFeeSingle object.
        /// </summary>
        public VwFDSFeeSingle(Microsoft.OData.Client.DataServiceQuerySingle<VwFDSFee> query) : 
                base(query) {
        }
    }
    /// <summary>
    /// There are no comments for VwFDSCommissionSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSCommissionSingle")]
    public class VwFDSCommissionSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwFDSCommission> {
        /// <summary>
        /// Initialize a new VwFDSCommissionSingle object.
        /// </summary>
        public VwFDSCommissionSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new VwFDSCommissionSingle object.
        /// </summary>
        public VwFDSCommissionSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new VwFDSCommissionSingle object.
        /// </summary>
        public VwFDSCommissionSingle(Microsoft.OData.Client.DataServiceQuerySingle<VwFDSCommission> query) : 
                base(query) {
        }
    }
    /// <summary>
    /// There are no comments for VwFDSClientFeeCategorySingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSClientFeeCategorySingle")]
    public class VwFDSClientFeeCategorySingle : Microsoft.OData.Client.DataServiceQuerySingle<VwFDSClientFeeCategory> {
        /// <summary>
        /// Initialize a new VwFDSClientFeeCategorySingle object.
        /// </summary>
        public VwFDSClientFeeCategorySingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new VwFDSClientFeeCategorySingle object.
        /// </summary>
        public VwFDSClientFeeCategorySingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new VwFDSClientFeeCategorySingle object.
        /// </summary>
        public VwFDSClientFeeCategorySingle(Microsoft.OData.Client.DataServiceQuerySingle<VwFDSClientFeeCategory> query) : 
                base(query) {
        }
    }
}
