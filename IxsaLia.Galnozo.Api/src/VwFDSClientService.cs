namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <KeyProperties>
    /// PracticeID
    /// </KeyProperties>
    [Microsoft.OData.Client.KeyAttribute("PracticeID")]
    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSClientService")]
    public class VwFDSClientService : Microsoft.OData.Client.BaseEntityType, System.ComponentModel.INotifyPropertyChanged
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VwFDSClientService object.
        /// </summary>
        /// <param name="practiceID">Initial value of the PracticeID property.</param>
        /// <param name="fDSClientServiceID">Initial value of the FDSClientServiceID property.</param>
        /// <param name="galnozoCode">Initial value of the GalnozoCode property.</param>
        /// <param name="fDSDataID">Initial value of the FDSDataID property.</param>
        /// <param name="fDSServiceID">Initial value of the FDSServiceID property.</param>
        /// <param name="hasBeenProvided">Initial value of the HasBeenProvided property.</param>
        /// <param name="serviceFrequencyID">Initial value of the ServiceFrequencyID property.</param>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public static VwFDSClientService CreateVwFDSClientService(long practiceID, long fDSClientServiceID, long galnozoCode, long fDSDataID, long fDSServiceID, bool hasBeenProvided, long serviceFrequencyID)
        {
            return new VwFDSClientService()
            {
                PracticeID = practiceID,
                FDSClientServiceID = fDSClientServiceID,
                GalnozoCode = galnozoCode,
                FDSDataID = fDSDataID,
                FDSServiceID = fDSServiceID,
                HasBeenProvided = hasBeenProvided,
                ServiceFrequencyID = serviceFrequencyID
            };
        }
        #endregion
        #region Primitive Properties
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private long _PracticeID;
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
        private long _FDSClientServiceID;
        [Microsoft.OData.Client.OriginalNameAttribute("FDSClientServiceID")]
        public long FDSClientServiceID
        {
            get
            {
                return this._FDSClientServiceID;
            }
            set
            {
                this._FDSClientServiceID = value;
                this.OnPropertyChanged("FDSClientServiceID");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private long _GalnozoCode;
        [Microsoft.OData.Client.OriginalNameAttribute("GalnozoCode")]
        public long GalnozoCode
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
        private System.Nullable<long> _GalnozoGroupCode;
        [Microsoft.OData.Client.OriginalNameAttribute("GalnozoGroupCode")]
        public System.Nullable<long> GalnozoGroupCode
        {
            get
            {
                return this._GalnozoGroupCode;
            }
            set
            {
                this._GalnozoGroupCode = value;
                this.OnPropertyChanged("GalnozoGroupCode");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private long _FDSDataID;
        [Microsoft.OData.Client.OriginalNameAttribute("FDSDataID")]
        public long FDSDataID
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
        private long _FDSServiceID;
        [Microsoft.OData.Client.OriginalNameAttribute("FDSServiceID")]
        public long FDSServiceID
        {
            get
            {
                return this._FDSServiceID;
            }
            set
            {
                this._FDSServiceID = value;
                this.OnPropertyChanged("FDSServiceID");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _ClientName;
        [Microsoft.OData.Client.OriginalNameAttribute("ClientName")]
        public string ClientName
        {
            get
            {
                return this._ClientName;
            }
            set
            {
                this._ClientName = value;
                this.OnPropertyChanged("ClientName");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _ServiceName;
        [Microsoft.OData.Client.OriginalNameAttribute("ServiceName")]
        public string ServiceName
        {
            get
            {
                return this._ServiceName;
            }
            set
            {
                this._ServiceName = value;
                this.OnPropertyChanged("ServiceName");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _ServiceDescription;
        [Microsoft.OData.Client.OriginalNameAttribute("ServiceDescription")]
        public string ServiceDescription
        {
            get
            {
                return this._ServiceDescription;
            }
            set
            {
                this._ServiceDescription = value;
                this.OnPropertyChanged("ServiceDescription");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private bool _HasBeenProvided;
        [Microsoft.OData.Client.OriginalNameAttribute("HasBeenProvided")]
        public bool HasBeenProvided
        {
            get
            {
                return this._HasBeenProvided;
            }
            set
            {
                this._HasBeenProvided = value;
                this.OnPropertyChanged("HasBeenProvided");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private long _ServiceFrequencyID;
        [Microsoft.OData.Client.OriginalNameAttribute("ServiceFrequencyID")]
        public long ServiceFrequencyID
        {
            get
            {
                return this._ServiceFrequencyID;
            }
            set
            {
                this._ServiceFrequencyID = value;
                this.OnPropertyChanged("ServiceFrequencyID");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _ServiceFrequencyName;
        [Microsoft.OData.Client.OriginalNameAttribute("ServiceFrequencyName")]
        public string ServiceFrequencyName
        {
            get
            {
                return this._ServiceFrequencyName;
            }
            set
            {
                this._ServiceFrequencyName = value;
                this.OnPropertyChanged("ServiceFrequencyName");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<int> _NumberOfDocumentsFound;
        [Microsoft.OData.Client.OriginalNameAttribute("NumberOfDocumentsFound")]
        public System.Nullable<int> NumberOfDocumentsFound
        {
            get
            {
                return this._NumberOfDocumentsFound;
            }
            set
            {
                this._NumberOfDocumentsFound = value;
                this.OnPropertyChanged("NumberOfDocumentsFound");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<int> _NumberOfActivitiesFound;
        [Microsoft.OData.Client.OriginalNameAttribute("NumberOfActivitiesFound")]
        public System.Nullable<int> NumberOfActivitiesFound
        {
            get
            {
                return this._NumberOfActivitiesFound;
            }
            set
            {
                this._NumberOfActivitiesFound = value;
                this.OnPropertyChanged("NumberOfActivitiesFound");
            }
        }
        #endregion
        #region INotifyPropertyChanged Members

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="property">name of the property that changed.</param>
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
