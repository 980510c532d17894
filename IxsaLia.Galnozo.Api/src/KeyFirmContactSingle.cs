namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity {
    [Microsoft.OData.Client.OriginalNameAttribute("KeyFirmContactSingle")]
    public partial class KeyFirmContactSingle : Microsoft.OData.Client.DataServiceQuerySingle<KeyFirmContact> {
        /// <summary>
        /// Initializes a new KeyFirmContactSingle class.
        /// </summary>
        public KeyFirmContactSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initializes a new KeyFirmContactSingle class.
        /// </summary>
        public KeyFirmContactSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initializes a new KeyFirmContactSingle class.
        /// </summary>
        public KeyFirmContactSingle(Microsoft.OData.Client.DataServiceQuerySingle<KeyFirmContact> query) : 
                base(query) {
        }
    }
}
