namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity {
    /// <summary>
    /// There are no comments for VwFDSDataSlim in the schema.
    /// </summary>
    /// <KeyProperties>
    /// PracticeID
    /// </KeyProperties>
    [Microsoft.OData.Client.KeyAttribute("PracticeID")]
    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSDataSlim")]
    public class VwFDSDataSlim : VwFDSData {
        
        /// <summary>
        /// Create a new instance of the entity type VwFDSDataSlim.
        /// </summary>
        /// <param name="practiceID">Initial value of PracticeID.</param>
        /// <param name="fDSDataID">Initial value of FDSDataID.</param>
        /// <param name="galnozoCode">Initial value of GalnozoCode.</param>
        /// <param name="galnozoGroupCode">Initial value of GalnozoGroupCode.</param>
        /// <param name="fDSPeriodEndDate">Initial value of FDSPeriodEndDate.</param>
        /// <param name="fDSStatusID">Initial value of FDSStatusID.</param>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public static VwFDSDataSlim CreateVwFDSDataSlim(long practiceID, long fDSDataID, long galnozoCode, long galnozoGroupCode, System.DateTimeOffset fDSPeriodEndDate, int fDSStatusID) {
            VwFDSDataSlim vwFDSDataSlim = new VwFDSDataSlim();
            vwFDSDataSlim.PracticeID = practiceID;
            vwFDSDataSlim.FDSDataID = fDSDataID;
            vwFDSDataSlim.GalnozoCode = galnozoCode;
            vwFDSDataSlim.GalnozoGroupCode = galnozoGroupCode;
            vwFDSDataSlim.FDSPeriodEndDate = fDSPeriodEndDate;
            vwFDSDataSlim.FDSStatusID = fDSStatusID;
            return vwFDSDataSlim;
        }
    }
}
