namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <KeyProperties>
    /// PracticeID
    /// </KeyProperties>
    [Microsoft.OData.Client.KeyAttribute("PracticeID")]
    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSServicePackage")]
    public class VwFDSServicePackage : Microsoft.OData.Client.BaseEntityType, System.ComponentModel.INotifyPropertyChanged
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VwFDSServicePackage object.
        /// </summary>
        /// <param name="practiceID">Initial value of the PracticeID property.</param>
        /// <param name="fDSServicePackageID">Initial value of the FDSServicePackageID property.</param>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public static VwFDSServicePackage CreateVwFDSServicePackage(long practiceID, long fDSServicePackageID)
        {
            return new VwFDSServicePackage()
            {
                PracticeID = practiceID,
                FDSServicePackageID = fDSServicePackageID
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
        private long _FDSServicePackageID;
        [Microsoft.OData.Client.OriginalNameAttribute("FDSServicePackageID")]
        public long FDSServicePackageID
        {
            get
            {
                return this._FDSServicePackageID;
            }
            set
            {
                this._FDSServicePackageID = value;
                this.OnPropertyChanged("FDSServicePackageID");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _PackageName;
        [Microsoft.OData.Client.OriginalNameAttribute("PackageName")]
        public string PackageName
        {
            get
            {
                return this._PackageName;
            }
            set
            {
                this._PackageName = value;
                this.OnPropertyChanged("PackageName");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _PackageDescription;
        [Microsoft.OData.Client.OriginalNameAttribute("PackageDescription")]
        public string PackageDescription
        {
            get
            {
                return this._PackageDescription;
            }
            set
            {
                this._PackageDescription = value;
                this.OnPropertyChanged("PackageDescription");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<int> _AssociatedServicesCount;
        [Microsoft.OData.Client.OriginalNameAttribute("AssociatedServicesCount")]
        public System.Nullable<int> AssociatedServicesCount
        {
            get
            {
                return this._AssociatedServicesCount;
            }
            set
            {
                this._AssociatedServicesCount = value;
                this.OnPropertyChanged("AssociatedServicesCount");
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
