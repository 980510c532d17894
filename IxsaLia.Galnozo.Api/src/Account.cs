using Microsoft.OData.Client;
using System;
using System.ComponentModel;


namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    [Microsoft.OData.Client.OriginalNameAttribute("Account")]
    [Microsoft.OData.Client.KeyAttribute("PracticeID")]
    public partial class Account : Microsoft.OData.Client.BaseEntityType, System.ComponentModel.INotifyPropertyChanged
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Account object.
        /// </summary>
        /// <param name="practiceID">Initial value of PracticeID.</param>
        /// <param name="galnozoCode">Initial value of GalnozoCode.</param>
        /// <param name="sourceConnectorID">Initial value of SourceConnectorID.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public static Account CreateAccount(long practiceID, long galnozoCode, long sourceConnectorID)
        {
            return new Account
            {
                PracticeID = practiceID,
                GalnozoCode = galnozoCode,
                SourceConnectorID = sourceConnectorID
            };
        }

        #endregion

        #region Primitive Properties


        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
                this.OnPracticeIDChanging(value);
                this._PracticeID = value;
                this.OnPracticeIDChanged();
                this.OnPropertyChanged("PracticeID");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnPracticeIDChanging(long value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnPracticeIDChanged();
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
                this.OnGalnozoCodeChanging(value);
                this._GalnozoCode = value;
                this.OnGalnozoCodeChanged();
                this.OnPropertyChanged("GalnozoCode");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnGalnozoCodeChanging(long value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnGalnozoCodeChanged();
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
                this.OnGalnozoGroupCodeChanging(value);
                this._GalnozoGroupCode = value;
                this.OnGalnozoGroupCodeChanged();
                this.OnPropertyChanged("GalnozoGroupCode");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnGalnozoGroupCodeChanging(System.Nullable<long> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnGalnozoGroupCodeChanged();
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _AccountID;
        [Microsoft.OData.Client.OriginalNameAttribute("AccountID")]
        public string AccountID
        {
            get
            {
                return this._AccountID;
            }
            set
            {
                this.OnAccountIDChanging(value);
                this._AccountID = value;
                this.OnAccountIDChanged();
                this.OnPropertyChanged("AccountID");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnAccountIDChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnAccountIDChanged();
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private long _SourceConnectorID;
        [Microsoft.OData.Client.OriginalNameAttribute("SourceConnectorID")]
        public long SourceConnectorID
        {
            get
            {
                return this._SourceConnectorID;
            }
            set
            {
                this.OnSourceConnectorIDChanging(value);
                this._SourceConnectorID = value;
                this.OnSourceConnectorIDChanged();
                this.OnPropertyChanged("SourceConnectorID");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnSourceConnectorIDChanging(long value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnSourceConnectorIDChanged();
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _ClientID;
        [Microsoft.OData.Client.OriginalNameAttribute("ClientID")]
        public string ClientID
        {
            get
            {
                return this._ClientID;
            }
            set
            {
                this.OnClientIDChanging(value);
                this._ClientID = value;
                this.OnClientIDChanged();
                this.OnPropertyChanged("ClientID");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnClientIDChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnClientIDChanged();
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _AccountType;
        [Microsoft.OData.Client.OriginalNameAttribute("AccountType")]
        public string AccountType
        {
            get
            {
                return this._AccountType;
            }
            set
            {
                this.OnAccountTypeChanging(value);
                this._AccountType = value;
                this.OnAccountTypeChanged();
                this.OnPropertyChanged("AccountType");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnAccountTypeChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnAccountTypeChanged();
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _AccountNumber;
        [Microsoft.OData.Client.OriginalNameAttribute("AccountNumber")]
        public string AccountNumber
        {
            get
            {
                return this._AccountNumber;
            }
            set
            {
                this.OnAccountNumberChanging(value);
                this._AccountNumber = value;
                this.OnAccountNumberChanged();
                this.OnPropertyChanged("AccountNumber");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnAccountNumberChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnAccountNumberChanged();
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _Class;
        [Microsoft.OData.Client.OriginalNameAttribute("Class")]
        public string Class
        {
            get
            {
                return this._Class;
            }
            set
            {
                this.OnClassChanging(value);
                this._Class = value;
                this.OnClassChanged();
                this.OnPropertyChanged("Class");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnClassChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnClassChanged();
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _AccountName;
        [Microsoft.OData.Client.OriginalNameAttribute("AccountName")]
        public string AccountName
        {
            get
            {
                return this._AccountName;
            }
            set
            {
                this.OnAccountNameChanging(value);
                this._AccountName = value;
                this.OnAccountNameChanged();
                this.OnPropertyChanged("AccountName");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnAccountNameChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnAccountNameChanged();
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _TaxType;
        [Microsoft.OData.Client.OriginalNameAttribute("TaxType")]
        public string TaxType
        {
            get
            {
                return this._TaxType;
            }
            set
            {
                this.OnTaxTypeChanging(value);
                this._TaxType = value;
                this.OnTaxTypeChanged();
                this.OnPropertyChanged("TaxType");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnTaxTypeChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnTaxTypeChanged();
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<decimal> _Amount;
        [Microsoft.OData.Client.OriginalNameAttribute("Amount")]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                this.OnAmountChanging(value);
                this._Amount = value;
                this.OnAmountChanged();
                this.OnPropertyChanged("Amount");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnAmountChanging(System.Nullable<decimal> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnAmountChanged();
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _SyncID;
        [Microsoft.OData.Client.OriginalNameAttribute("SyncID")]
        public string SyncID
        {
            get
            {
                return this._SyncID;
            }
            set
            {
                this.OnSyncIDChanging(value);
                this._SyncID = value;
                this.OnSyncIDChanged();
                this.OnPropertyChanged("SyncID");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnSyncIDChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnSyncIDChanged();
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<System.DateTimeOffset> _LastUpdated;
        [Microsoft.OData.Client.OriginalNameAttribute("LastUpdated")]
        public System.Nullable<System.DateTimeOffset> LastUpdated
        {
            get
            {
                return this._LastUpdated;
            }
            set
            {
                this.OnLastUpdatedChanging(value);
                this._LastUpdated = value;
                this.OnLastUpdatedChanged();
                this.OnPropertyChanged("LastUpdated");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnLastUpdatedChanging(System.Nullable<System.DateTimeOffset> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnLastUpdatedChanged();
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
                this.OnClientNameChanging(value);
                this._ClientName = value;
                this.OnClientNameChanged();
                this.OnPropertyChanged("ClientName");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnClientNameChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnClientNameChanged();
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _ClientCode;
        [Microsoft.OData.Client.OriginalNameAttribute("ClientCode")]
        public string ClientCode
        {
            get
            {
                return this._ClientCode;
            }
            set
            {
                this.OnClientCodeChanging(value);
                this._ClientCode = value;
                this.OnClientCodeChanged();
                this.OnPropertyChanged("ClientCode");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnClientCodeChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnClientCodeChanged();
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _ConnectorName;
        [Microsoft.OData.Client.OriginalNameAttribute("ConnectorName")]
        public string ConnectorName
        {
            get
            {
                return this._ConnectorName;
            }
            set
            {
                this.OnConnectorNameChanging(value);
                this._ConnectorName = value;
                this.OnConnectorNameChanged();
                this.OnPropertyChanged("ConnectorName");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnConnectorNameChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnConnectorNameChanged();
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<int> _ConnectorMasterID;
        [Microsoft.OData.Client.OriginalNameAttribute("ConnectorMasterID")]
        public System.Nullable<int> ConnectorMasterID
        {
            get
            {
                return this._ConnectorMasterID;
            }
            set
            {
                this.OnConnectorMasterIDChanging(value);
                this._ConnectorMasterID = value;
                this.OnConnectorMasterIDChanged();
                this.OnPropertyChanged("ConnectorMasterID");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnConnectorMasterIDChanging(System.Nullable<int> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnConnectorMasterIDChanged();
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _GroupName;
        [Microsoft.OData.Client.OriginalNameAttribute("GroupName")]
        public string GroupName
        {
            get
            {
                return this._GroupName;
            }
            set
            {
                this.OnGroupNameChanging(value);
                this._GroupName = value;
                this.OnGroupNameChanged();
                this.OnPropertyChanged("GroupName");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnGroupNameChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnGroupNameChanged();
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _AccountCode;
        [Microsoft.OData.Client.OriginalNameAttribute("AccountCode")]
        public string AccountCode
        {
            get
            {
                return this._AccountCode;
            }
            set
            {
                this.OnAccountCodeChanging(value);
                this._AccountCode = value;
                this.OnAccountCodeChanged();
                this.OnPropertyChanged("AccountCode");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnAccountCodeChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnAccountCodeChanged();
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<long> _ClientStatusID;
        [Microsoft.OData.Client.OriginalNameAttribute("ClientStatusID")]
        public System.Nullable<long> ClientStatusID
        {
            get
            {
                return this._ClientStatusID;
            }
            set
            {
                this.OnClientStatusIDChanging(value);
                this._ClientStatusID = value;
                this.OnClientStatusIDChanged();
                this.OnPropertyChanged("ClientStatusID");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnClientStatusIDChanging(System.Nullable<long> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnClientStatusIDChanged();
        #endregion
        #region Changed Events
        [field: System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
