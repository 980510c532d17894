namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity {
    /// <summary>
    /// There are no comments for VwFDSClientPrimarySlim in the schema.
    /// </summary>
    /// <KeyProperties>
    /// PracticeID
    /// </KeyProperties>
    [Microsoft.OData.Client.KeyAttribute("PracticeID")]
    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSClientPrimarySlim")]
    public class VwFDSClientPrimarySlim : VwFDSClientPrimary {
        
        /// <summary>
        /// Create a new instance of the entity type VwFDSClientPrimarySlim.
        /// </summary>
        /// <param name="practiceID">Initial value of PracticeID.</param>
        /// <param name="galnozoCode">Initial value of GalnozoCode.</param>
        /// <param name="disclosureStatementRequired">Initial value of DisclosureStatementRequired.</param>
        /// <param name="isPrimaryContact">Initial value of IsPrimaryContact.</param>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public static VwFDSClientPrimarySlim CreateVwFDSClientPrimarySlim(long practiceID, long galnozoCode, bool disclosureStatementRequired, bool isPrimaryContact) {
            VwFDSClientPrimarySlim vwFDSClientPrimarySlim = new VwFDSClientPrimarySlim();
            vwFDSClientPrimarySlim.PracticeID = practiceID;
            vwFDSClientPrimarySlim.GalnozoCode = galnozoCode;
            vwFDSClientPrimarySlim.DisclosureStatementRequired = disclosureStatementRequired;
            vwFDSClientPrimarySlim.IsPrimaryContact = isPrimaryContact;
            return vwFDSClientPrimarySlim;
        }
    }
}
