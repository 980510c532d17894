namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for vwFDSCommission in the schema.
    /// </summary>
    /// <KeyProperties>
    /// PracticeID
    /// </KeyProperties>
    [Microsoft.OData.Client.KeyAttribute("PracticeID")]
    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSCommission")]
    public class VwFDSCommission : Microsoft.OData.Client.BaseEntityType, System.ComponentModel.INotifyPropertyChanged
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new VwFDSCommission object.
        /// </summary>
        /// <param name="practiceID">Initial value of PracticeID.</param>
        /// <param name="sourceConnectorID">Initial value of SourceConnectorID.</param>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public static VwFDSCommission CreateVwFDSCommission(long practiceID, long sourceConnectorID)
        {
            VwFDSCommission vwFDSCommission = new VwFDSCommission();
            vwFDSCommission.PracticeID = practiceID;
            vwFDSCommission.SourceConnectorID = sourceConnectorID;
            return vwFDSCommission;
        }
        #endregion
        #region Properties
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private long _PracticeID;
        /// <summary>
        /// There are no comments for PracticeID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("PracticeID")]
        public long PracticeID
        {
            get
            {
                return this._PracticeID;
            }
            set
            {
                this._PracticeID = value;
                this.OnPropertyChanged("PracticeID");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<long> _GalnozoCode;
        /// <summary>
        /// There are no comments for GalnozoCode in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("GalnozoCode")]
        public System.Nullable<long> GalnozoCode
        {
            get
            {
                return this._GalnozoCode;
            }
            set
            {
                this._GalnozoCode = value;
                this.OnPropertyChanged("GalnozoCode");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<long> _FDSDataID;
        /// <summary>
        /// There are no comments for FDSDataID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("FDSDataID")]
        public System.Nullable<long> FDSDataID
        {
            get
            {
                return this._FDSDataID;
            }
            set
            {
                this._FDSDataID = value;
                this.OnPropertyChanged("FDSDataID");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _TempKey;
        /// <summary>
        /// There are no comments for TempKey in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("TempKey")]
        public string TempKey
        {
            get
            {
                return this._TempKey;
            }
            set
            {
                this._TempKey = value;
                this.OnPropertyChanged("TempKey");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<System.DateTimeOffset> _StatementRecordDate;
        /// <summary>
        /// There are no comments for StatementRecordDate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("StatementRecordDate")]
        public System.Nullable<System.DateTimeOffset> StatementRecordDate
        {
            get
            {
                return this._StatementRecordDate;
            }
            set
            {
                this._StatementRecordDate = value;
                this.OnPropertyChanged("StatementRecordDate");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private long _SourceConnectorID;
        /// <summary>
        /// There are no comments for SourceConnectorID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("SourceConnectorID")]
        public long SourceConnectorID
        {
            get
            {
                return this._SourceConnectorID;
            }
            set
            {
                this._SourceConnectorID = value;
                this.OnPropertyChanged("SourceConnectorID");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<long> _FeeCategoryID;
        /// <summary>
        /// There are no comments for FeeCategoryID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("FeeCategoryID")]
        public System.Nullable<long> FeeCategoryID
        {
            get
            {
                return this._FeeCategoryID;
            }
            set
            {
                this._FeeCategoryID = value;
                this.OnPropertyChanged("FeeCategoryID");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _FeeCategoryName;
        /// <summary>
        /// There are no comments for FeeCategoryName in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("FeeCategoryName")]
        public string FeeCategoryName
        {
            get
            {
                return this._FeeCategoryName;
            }
            set
            {
                this._FeeCategoryName = value;
                this.OnPropertyChanged("FeeCategoryName");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<decimal> _Gross;
        /// <summary>
        /// There are no comments for Gross in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("Gross")]
        public System.Nullable<decimal> Gross
        {
            get
            {
                return this._Gross;
            }
            set
            {
                this._Gross = value;
                this.OnPropertyChanged("Gross");
            }
        }
        #endregion
        #region INotifyPropertyChanged Members
    
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        protected virtual void OnPropertyChanged(string property)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }
        #endregion
    
    }
}
