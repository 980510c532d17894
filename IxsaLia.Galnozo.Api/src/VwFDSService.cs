namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <KeyProperties>
    /// PracticeID
    /// </KeyProperties>
    [Microsoft.OData.Client.KeyAttribute("PracticeID")]
    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSService")]
    public class VwFDSService : Microsoft.OData.Client.BaseEntityType, System.ComponentModel.INotifyPropertyChanged
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VwFDSService object.
        /// </summary>
        /// <param name="practiceID">Initial value of the PracticeID property.</param>
        /// <param name="fDSServiceID">Initial value of the FDSServiceID property.</param>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public static VwFDSService CreateVwFDSService(long practiceID, long fDSServiceID)
        {
            return new VwFDSService()
            {
                PracticeID = practiceID,
                FDSServiceID = fDSServiceID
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
        private System.Nullable<long> _ServiceFrequencyID;
        [Microsoft.OData.Client.OriginalNameAttribute("ServiceFrequencyID")]
        public System.Nullable<long> ServiceFrequencyID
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
        private string _DocumentCategories;
        [Microsoft.OData.Client.OriginalNameAttribute("DocumentCategories")]
        public string DocumentCategories
        {
            get
            {
                return this._DocumentCategories;
            }
            set
            {
                this._DocumentCategories = value;
                this.OnPropertyChanged("DocumentCategories");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _ActivityCategories;
        [Microsoft.OData.Client.OriginalNameAttribute("ActivityCategories")]
        public string ActivityCategories
        {
            get
            {
                return this._ActivityCategories;
            }
            set
            {
                this._ActivityCategories = value;
                this.OnPropertyChanged("ActivityCategories");
            }
        }
        #endregion
        #region Complex Properties

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Collections.ObjectModel.ObservableCollection<FDSEvidenceValue> _EvidenceValues = new System.Collections.ObjectModel.ObservableCollection<FDSEvidenceValue>();
        [Microsoft.OData.Client.OriginalNameAttribute("EvidenceValues")]
        public System.Collections.ObjectModel.ObservableCollection<FDSEvidenceValue> EvidenceValues
        {
            get
            {
                return this._EvidenceValues;
            }
            set
            {
                this._EvidenceValues = value;
                this.OnPropertyChanged("EvidenceValues");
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
