using Microsoft.OData.Client;
using System;
using System.ComponentModel;


namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    [Microsoft.OData.Client.OriginalNameAttribute("Address")]
    [Microsoft.OData.Client.KeyAttribute("PracticeID")]
    public partial class Address : Microsoft.OData.Client.BaseEntityType, System.ComponentModel.INotifyPropertyChanged
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Address object.
        /// </summary>
        /// <param name="practiceID">Initial value of PracticeID.</param>
        /// <param name="galnozoCode">Initial value of GalnozoCode.</param>
        /// <param name="sourceConnectorID">Initial value of SourceConnectorID.</param>
        /// <param name="priority">Initial value of Priority.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public static Address CreateAddress(long practiceID, long galnozoCode, long sourceConnectorID, int priority)
        {
            return new Address
            {
                PracticeID = practiceID,
                GalnozoCode = galnozoCode,
                SourceConnectorID = sourceConnectorID,
                Priority = priority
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
        private string _TempKey;
        [Microsoft.OData.Client.OriginalNameAttribute("TempKey")]
        public string TempKey
        {
            get
            {
                return this._TempKey;
            }
            set
            {
                this.OnTempKeyChanging(value);
                this._TempKey = value;
                this.OnTempKeyChanged();
                this.OnPropertyChanged("TempKey");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnTempKeyChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnTempKeyChanged();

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
        private string _GroupID;
        [Microsoft.OData.Client.OriginalNameAttribute("GroupID")]
        public string GroupID
        {
            get
            {
                return this._GroupID;
            }
            set
            {
                this.OnGroupIDChanging(value);
                this._GroupID = value;
                this.OnGroupIDChanged();
                this.OnPropertyChanged("GroupID");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnGroupIDChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnGroupIDChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _Type;
        [Microsoft.OData.Client.OriginalNameAttribute("Type")]
        public string Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                this.OnTypeChanging(value);
                this._Type = value;
                this.OnTypeChanged();
                this.OnPropertyChanged("Type");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnTypeChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnTypeChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _Line1;
        [Microsoft.OData.Client.OriginalNameAttribute("Line1")]
        public string Line1
        {
            get
            {
                return this._Line1;
            }
            set
            {
                this.OnLine1Changing(value);
                this._Line1 = value;
                this.OnLine1Changed();
                this.OnPropertyChanged("Line1");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnLine1Changing(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnLine1Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _Line2;
        [Microsoft.OData.Client.OriginalNameAttribute("Line2")]
        public string Line2
        {
            get
            {
                return this._Line2;
            }
            set
            {
                this.OnLine2Changing(value);
                this._Line2 = value;
                this.OnLine2Changed();
                this.OnPropertyChanged("Line2");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnLine2Changing(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnLine2Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _Line3;
        [Microsoft.OData.Client.OriginalNameAttribute("Line3")]
        public string Line3
        {
            get
            {
                return this._Line3;
            }
            set
            {
                this.OnLine3Changing(value);
                this._Line3 = value;
                this.OnLine3Changed();
                this.OnPropertyChanged("Line3");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnLine3Changing(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnLine3Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _Suburb;
        [Microsoft.OData.Client.OriginalNameAttribute("Suburb")]
        public string Suburb
        {
            get
            {
                return this._Suburb;
            }
            set
            {
                this.OnSuburbChanging(value);
                this._Suburb = value;
                this.OnSuburbChanged();
                this.OnPropertyChanged("Suburb");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnSuburbChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnSuburbChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _State;
        [Microsoft.OData.Client.OriginalNameAttribute("State")]
        public string State
        {
            get
            {
                return this._State;
            }
            set
            {
                this.OnStateChanging(value);
                this._State = value;
                this.OnStateChanged();
                this.OnPropertyChanged("State");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnStateChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnStateChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _Postcode;
        [Microsoft.OData.Client.OriginalNameAttribute("Postcode")]
        public string Postcode
        {
            get
            {
                return this._Postcode;
            }
            set
            {
                this.OnPostcodeChanging(value);
                this._Postcode = value;
                this.OnPostcodeChanged();
                this.OnPropertyChanged("Postcode");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnPostcodeChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnPostcodeChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _Country;
        [Microsoft.OData.Client.OriginalNameAttribute("Country")]
        public string Country
        {
            get
            {
                return this._Country;
            }
            set
            {
                this.OnCountryChanging(value);
                this._Country = value;
                this.OnCountryChanged();
                this.OnPropertyChanged("Country");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnCountryChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnCountryChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<bool> _Preferred;
        [Microsoft.OData.Client.OriginalNameAttribute("Preferred")]
        public System.Nullable<bool> Preferred
        {
            get
            {
                return this._Preferred;
            }
            set
            {
                this.OnPreferredChanging(value);
                this._Preferred = value;
                this.OnPreferredChanged();
                this.OnPropertyChanged("Preferred");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnPreferredChanging(System.Nullable<bool> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnPreferredChanged();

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
        private string _AddressID;
        [Microsoft.OData.Client.OriginalNameAttribute("AddressID")]
        public string AddressID
        {
            get
            {
                return this._AddressID;
            }
            set
            {
                this.OnAddressIDChanging(value);
                this._AddressID = value;
                this.OnAddressIDChanged();
                this.OnPropertyChanged("AddressID");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnAddressIDChanging(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnAddressIDChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _TempKey2;
        [Microsoft.OData.Client.OriginalNameAttribute("TempKey2")]
        public string TempKey2
        {
            get
            {
                return this._TempKey2;
            }
            set
            {
                this.OnTempKey2Changing(value);
                this._TempKey2 = value;
                this.OnTempKey2Changed();
                this.OnPropertyChanged("TempKey2");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnTempKey2Changing(string value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnTempKey2Changed();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private int _Priority;
        [Microsoft.OData.Client.OriginalNameAttribute("Priority")]
        public int Priority
        {
            get
            {
                return this._Priority;
            }
            set
            {
                this.OnPriorityChanging(value);
                this._Priority = value;
                this.OnPriorityChanged();
                this.OnPropertyChanged("Priority");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnPriorityChanging(int value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnPriorityChanged();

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
        private System.Nullable<short> _AddressTypeID;
        [Microsoft.OData.Client.OriginalNameAttribute("AddressTypeID")]
        public System.Nullable<short> AddressTypeID
        {
            get
            {
                return this._AddressTypeID;
            }
            set
            {
                this.OnAddressTypeIDChanging(value);
                this._AddressTypeID = value;
                this.OnAddressTypeIDChanged();
                this.OnPropertyChanged("AddressTypeID");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnAddressTypeIDChanging(System.Nullable<short> value);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnAddressTypeIDChanged();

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
