namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for FDSAdviser in the schema.
    /// </summary>
    /// <KeyProperties>
    /// PracticeID
    /// </KeyProperties>
    [Microsoft.OData.Client.KeyAttribute("PracticeID")]
    [Microsoft.OData.Client.OriginalNameAttribute("FDSAdviser")]
    public class FDSAdviser : Microsoft.OData.Client.BaseEntityType, System.ComponentModel.INotifyPropertyChanged
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new FDSAdviser object.
        /// </summary>
        /// <param name="practiceID">Initial value of PracticeID.</param>
        /// <param name="fDSAdviserID">Initial value of FDSAdviserID.</param>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public static FDSAdviser CreateFDSAdviser(long practiceID, long fDSAdviserID)
        {
            FDSAdviser fDSAdviser = new FDSAdviser();
            fDSAdviser.PracticeID = practiceID;
            fDSAdviser.FDSAdviserID = fDSAdviserID;
            return fDSAdviser;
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
        private long _FDSAdviserID;
        /// <summary>
        /// There are no comments for FDSAdviserID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("FDSAdviserID")]
        public long FDSAdviserID
        {
            get
            {
                return this._FDSAdviserID;
            }
            set
            {
                this._FDSAdviserID = value;
                this.OnPropertyChanged("FDSAdviserID");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _Name;
        /// <summary>
        /// There are no comments for Name in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("Name")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
                this.OnPropertyChanged("Name");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _ABN;
        /// <summary>
        /// There are no comments for ABN in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("ABN")]
        public string ABN
        {
            get
            {
                return this._ABN;
            }
            set
            {
                this._ABN = value;
                this.OnPropertyChanged("ABN");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _ASICLicenseNumber;
        /// <summary>
        /// There are no comments for ASICLicenseNumber in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("ASICLicenseNumber")]
        public string ASICLicenseNumber
        {
            get
            {
                return this._ASICLicenseNumber;
            }
            set
            {
                this._ASICLicenseNumber = value;
                this.OnPropertyChanged("ASICLicenseNumber");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _LicenseeName;
        /// <summary>
        /// There are no comments for LicenseeName in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("LicenseeName")]
        public string LicenseeName
        {
            get
            {
                return this._LicenseeName;
            }
            set
            {
                this._LicenseeName = value;
                this.OnPropertyChanged("LicenseeName");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _Email;
        /// <summary>
        /// There are no comments for Email in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("Email")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                this._Email = value;
                this.OnPropertyChanged("Email");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _Phone;
        /// <summary>
        /// There are no comments for Phone in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("Phone")]
        public string Phone
        {
            get
            {
                return this._Phone;
            }
            set
            {
                this._Phone = value;
                this.OnPropertyChanged("Phone");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<System.DateTimeOffset> _CreatedDateUTC;
        /// <summary>
        /// There are no comments for CreatedDateUTC in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("CreatedDateUTC")]
        public System.Nullable<System.DateTimeOffset> CreatedDateUTC
        {
            get
            {
                return this._CreatedDateUTC;
            }
            set
            {
                this._CreatedDateUTC = value;
                this.OnPropertyChanged("CreatedDateUTC");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _CreatedByUserID;
        /// <summary>
        /// There are no comments for CreatedByUserID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("CreatedByUserID")]
        public string CreatedByUserID
        {
            get
            {
                return this._CreatedByUserID;
            }
            set
            {
                this._CreatedByUserID = value;
                this.OnPropertyChanged("CreatedByUserID");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<System.DateTimeOffset> _ModifiedDateUTC;
        /// <summary>
        /// There are no comments for ModifiedDateUTC in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("ModifiedDateUTC")]
        public System.Nullable<System.DateTimeOffset> ModifiedDateUTC
        {
            get
            {
                return this._ModifiedDateUTC;
            }
            set
            {
                this._ModifiedDateUTC = value;
                this.OnPropertyChanged("ModifiedDateUTC");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _ModifiedByUserID;
        /// <summary>
        /// There are no comments for ModifiedByUserID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("ModifiedByUserID")]
        public string ModifiedByUserID
        {
            get
            {
                return this._ModifiedByUserID;
            }
            set
            {
                this._ModifiedByUserID = value;
                this.OnPropertyChanged("ModifiedByUserID");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _KeyFirmContactName;
        /// <summary>
        /// There are no comments for KeyFirmContactName in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("KeyFirmContactName")]
        public string KeyFirmContactName
        {
            get
            {
                return this._KeyFirmContactName;
            }
            set
            {
                this._KeyFirmContactName = value;
                this.OnPropertyChanged("KeyFirmContactName");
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
