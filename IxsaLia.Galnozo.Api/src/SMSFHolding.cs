using System;

namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for Brasafen.Galnozo.Server.Entity.SMSFHolding in the schema.
    /// </summary>
    [Microsoft.OData.Client.KeyAttribute("PracticeID")]
    [Microsoft.OData.Client.OriginalNameAttribute("SMSFHolding")]
    public partial class SMSFHolding : Microsoft.OData.Client.BaseEntityType, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Create a new SMSFHolding object.
        /// </summary>
        /// <param name="practiceID">Initial value of PracticeID.</param>
        /// <param name="galnozoCode">Initial value of GalnozoCode.</param>
        /// <param name="sourceConnectorID">Initial value of SourceConnectorID.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.SMSFHolding CreateSMSFHolding(long practiceID, long galnozoCode, long sourceConnectorID)
        {
            return new global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.SMSFHolding
            {
                PracticeID = practiceID,
                GalnozoCode = galnozoCode,
                SourceConnectorID = sourceConnectorID,
            };
        }
        #region Primitive Properties
        /// <summary>
        /// There are no comments for PracticeID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
        private long _PracticeID;
        partial void OnPracticeIDChanging(long value);
        partial void OnPracticeIDChanged();
    
        /// <summary>
        /// There are no comments for GalnozoCode in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
        private long _GalnozoCode;
        partial void OnGalnozoCodeChanging(long value);
        partial void OnGalnozoCodeChanged();
    
        /// <summary>
        /// There are no comments for SMSFHoldingID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("SMSFHoldingID")]
        public string SMSFHoldingID
        {
            get
            {
                return this._SMSFHoldingID;
            }
            set
            {
                this.OnSMSFHoldingIDChanging(value);
                this._SMSFHoldingID = value;
                this.OnSMSFHoldingIDChanged();
                this.OnPropertyChanged("SMSFHoldingID");
            }
        }
        private string _SMSFHoldingID;
        partial void OnSMSFHoldingIDChanging(string value);
        partial void OnSMSFHoldingIDChanged();
    
        /// <summary>
        /// There are no comments for SourceConnectorID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
        private long _SourceConnectorID;
        partial void OnSourceConnectorIDChanging(long value);
        partial void OnSourceConnectorIDChanged();
    
        /// <summary>
        /// There are no comments for ClientID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
        private string _ClientID;
        partial void OnClientIDChanging(string value);
        partial void OnClientIDChanged();
    
        /// <summary>
        /// There are no comments for AssetCode in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("AssetCode")]
        public string AssetCode
        {
            get
            {
                return this._AssetCode;
            }
            set
            {
                this.OnAssetCodeChanging(value);
                this._AssetCode = value;
                this.OnAssetCodeChanged();
                this.OnPropertyChanged("AssetCode");
            }
        }
        private string _AssetCode;
        partial void OnAssetCodeChanging(string value);
        partial void OnAssetCodeChanged();
    
        /// <summary>
        /// There are no comments for AssetName in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("AssetName")]
        public string AssetName
        {
            get
            {
                return this._AssetName;
            }
            set
            {
                this.OnAssetNameChanging(value);
                this._AssetName = value;
                this.OnAssetNameChanged();
                this.OnPropertyChanged("AssetName");
            }
        }
        private string _AssetName;
        partial void OnAssetNameChanging(string value);
        partial void OnAssetNameChanged();
    
        /// <summary>
        /// There are no comments for AssetClass in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("AssetClass")]
        public string AssetClass
        {
            get
            {
                return this._AssetClass;
            }
            set
            {
                this.OnAssetClassChanging(value);
                this._AssetClass = value;
                this.OnAssetClassChanged();
                this.OnPropertyChanged("AssetClass");
            }
        }
        private string _AssetClass;
        partial void OnAssetClassChanging(string value);
        partial void OnAssetClassChanged();
    
        /// <summary>
        /// There are no comments for Units in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("Units")]
        public Nullable<double> Units
        {
            get
            {
                return this._Units;
            }
            set
            {
                this.OnUnitsChanging(value);
                this._Units = value;
                this.OnUnitsChanged();
                this.OnPropertyChanged("Units");
            }
        }
        private Nullable<double> _Units;
        partial void OnUnitsChanging(Nullable<double> value);
        partial void OnUnitsChanged();
    
        /// <summary>
        /// There are no comments for MarketPrice in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("MarketPrice")]
        public Nullable<double> MarketPrice
        {
            get
            {
                return this._MarketPrice;
            }
            set
            {
                this.OnMarketPriceChanging(value);
                this._MarketPrice = value;
                this.OnMarketPriceChanged();
                this.OnPropertyChanged("MarketPrice");
            }
        }
        private Nullable<double> _MarketPrice;
        partial void OnMarketPriceChanging(Nullable<double> value);
        partial void OnMarketPriceChanged();
    
        /// <summary>
        /// There are no comments for MarketValue in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("MarketValue")]
        public Nullable<double> MarketValue
        {
            get
            {
                return this._MarketValue;
            }
            set
            {
                this.OnMarketValueChanging(value);
                this._MarketValue = value;
                this.OnMarketValueChanged();
                this.OnPropertyChanged("MarketValue");
            }
        }
        private Nullable<double> _MarketValue;
        partial void OnMarketValueChanging(Nullable<double> value);
        partial void OnMarketValueChanged();
    
        /// <summary>
        /// There are no comments for UnsettledPosition in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("UnsettledPosition")]
        public Nullable<double> UnsettledPosition
        {
            get
            {
                return this._UnsettledPosition;
            }
            set
            {
                this.OnUnsettledPositionChanging(value);
                this._UnsettledPosition = value;
                this.OnUnsettledPositionChanged();
                this.OnPropertyChanged("UnsettledPosition");
            }
        }
        private Nullable<double> _UnsettledPosition;
        partial void OnUnsettledPositionChanging(Nullable<double> value);
        partial void OnUnsettledPositionChanged();
    
        /// <summary>
        /// There are no comments for TotalValue in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("TotalValue")]
        public Nullable<double> TotalValue
        {
            get
            {
                return this._TotalValue;
            }
            set
            {
                this.OnTotalValueChanging(value);
                this._TotalValue = value;
                this.OnTotalValueChanged();
                this.OnPropertyChanged("TotalValue");
            }
        }
        private Nullable<double> _TotalValue;
        partial void OnTotalValueChanging(Nullable<double> value);
        partial void OnTotalValueChanged();
    
        /// <summary>
        /// There are no comments for GroupID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
        private string _GroupID;
        partial void OnGroupIDChanging(string value);
        partial void OnGroupIDChanged();
    
        /// <summary>
        /// There are no comments for GalnozoGroupCode in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("GalnozoGroupCode")]
        public Nullable<long> GalnozoGroupCode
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
        private Nullable<long> _GalnozoGroupCode;
        partial void OnGalnozoGroupCodeChanging(Nullable<long> value);
        partial void OnGalnozoGroupCodeChanged();
    
        /// <summary>
        /// There are no comments for ClientName in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
        private string _ClientName;
        partial void OnClientNameChanging(string value);
        partial void OnClientNameChanged();
    
        /// <summary>
        /// There are no comments for ClientCode in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
        private string _ClientCode;
        partial void OnClientCodeChanging(string value);
        partial void OnClientCodeChanged();
    
        /// <summary>
        /// There are no comments for SyncID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
        private string _SyncID;
        partial void OnSyncIDChanging(string value);
        partial void OnSyncIDChanged();

        /// <summary>
        /// There are no comments for LastUpdated in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("LastUpdated")]
        public Nullable<System.DateTimeOffset> LastUpdated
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
        private Nullable<System.DateTimeOffset> _LastUpdated;
        partial void OnLastUpdatedChanging(Nullable<System.DateTimeOffset> value);
        partial void OnLastUpdatedChanged();
    
        /// <summary>
        /// There are no comments for GroupName in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
        private string _GroupName;
        partial void OnGroupNameChanging(string value);
        partial void OnGroupNameChanged();
    
        /// <summary>
        /// There are no comments for ConnectorName in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
        private string _ConnectorName;
        partial void OnConnectorNameChanging(string value);
        partial void OnConnectorNameChanged();
    
        /// <summary>
        /// There are no comments for ConnectorMasterID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("ConnectorMasterID")]
        public Nullable<int> ConnectorMasterID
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
        private Nullable<int> _ConnectorMasterID;
        partial void OnConnectorMasterIDChanging(Nullable<int> value);
        partial void OnConnectorMasterIDChanged();
    
        /// <summary>
        /// There are no comments for ClientStatusID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("ClientStatusID")]
        public Nullable<long> ClientStatusID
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
        private Nullable<long> _ClientStatusID;
        partial void OnClientStatusIDChanging(Nullable<long> value);
        partial void OnClientStatusIDChanged();
        #endregion
        /// <summary>
        /// This event is raised when a property value has changed.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This method is invoked whenever the value of the specified property has changed.
        /// </summary>
        /// <param name="property">Name of the property that has changed value.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        protected virtual void OnPropertyChanged(string property)
        {
            global::System.ComponentModel.PropertyChangedEventHandler eventHandler = this.PropertyChanged;
            if ((eventHandler != null))
            {
                eventHandler(this, new System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }
    }

    /// <summary>
    /// There are no comments for Brasafen.Galnozo.Server.Entity.TaxReturn in the schema.
    /// </summary>
    [Microsoft.OData.Client.KeyAttribute("PracticeID")]
    [Microsoft.OData.Client.OriginalNameAttribute("TaxReturn")]
    public partial class TaxReturn : Microsoft.OData.Client.BaseEntityType, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Create a new TaxReturn object.
        /// </summary>
        /// <param name="practiceID">Initial value of PracticeID.</param>
        /// <param name="galnozoCode">Initial value of GalnozoCode.</param>
        /// <param name="sourceConnectorID">Initial value of SourceConnectorID.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.TaxReturn CreateTaxReturn(long practiceID, long galnozoCode, long sourceConnectorID)
        {
            return new global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.TaxReturn
            {
                PracticeID = practiceID,
                GalnozoCode = galnozoCode,
                SourceConnectorID = sourceConnectorID,
            };
        }
        #region Primitive Properties
        /// <summary>
        /// There are no comments for PracticeID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
        private long _PracticeID;
        partial void OnPracticeIDChanging(long value);
        partial void OnPracticeIDChanged();
    
        /// <summary>
        /// There are no comments for GalnozoCode in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
        private long _GalnozoCode;
        partial void OnGalnozoCodeChanging(long value);
        partial void OnGalnozoCodeChanged();
    
        /// <summary>
        /// There are no comments for TaxReturnID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("TaxReturnID")]
        public string TaxReturnID
        {
            get
            {
                return this._TaxReturnID;
            }
            set
            {
                this.OnTaxReturnIDChanging(value);
                this._TaxReturnID = value;
                this.OnTaxReturnIDChanged();
                this.OnPropertyChanged("TaxReturnID");
            }
        }
        private string _TaxReturnID;
        partial void OnTaxReturnIDChanging(string value);
        partial void OnTaxReturnIDChanged();
    
        /// <summary>
        /// There are no comments for SourceConnectorID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
        private long _SourceConnectorID;
        partial void OnSourceConnectorIDChanging(long value);
        partial void OnSourceConnectorIDChanged();
    
        /// <summary>
        /// There are no comments for ClientID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
        private string _ClientID;
        partial void OnClientIDChanging(string value);
        partial void OnClientIDChanged();
    
        /// <summary>
        /// There are no comments for FinancialYear in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("FinancialYear")]
        public string FinancialYear
        {
            get
            {
                return this._FinancialYear;
            }
            set
            {
                this.OnFinancialYearChanging(value);
                this._FinancialYear = value;
                this.OnFinancialYearChanged();
                this.OnPropertyChanged("FinancialYear");
            }
        }
        private string _FinancialYear;
        partial void OnFinancialYearChanging(string value);
        partial void OnFinancialYearChanged();
    
        /// <summary>
        /// There are no comments for TotalIncome in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("TotalIncome")]
        public Nullable<double> TotalIncome
        {
            get
            {
                return this._TotalIncome;
            }
            set
            {
                this.OnTotalIncomeChanging(value);
                this._TotalIncome = value;
                this.OnTotalIncomeChanged();
                this.OnPropertyChanged("TotalIncome");
            }
        }
        private Nullable<double> _TotalIncome;
        partial void OnTotalIncomeChanging(Nullable<double> value);
        partial void OnTotalIncomeChanged();
    
        /// <summary>
        /// There are no comments for TotalExpenses in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("TotalExpenses")]
        public Nullable<double> TotalExpenses
        {
            get
            {
                return this._TotalExpenses;
            }
            set
            {
                this.OnTotalExpensesChanging(value);
                this._TotalExpenses = value;
                this.OnTotalExpensesChanged();
                this.OnPropertyChanged("TotalExpenses");
            }
        }
        private Nullable<double> _TotalExpenses;
        partial void OnTotalExpensesChanging(Nullable<double> value);
        partial void OnTotalExpensesChanged();
    
        /// <summary>
        /// There are no comments for TaxableIncome in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("TaxableIncome")]
        public Nullable<double> TaxableIncome
        {
            get
            {
                return this._TaxableIncome;
            }
            set
            {
                this.OnTaxableIncomeChanging(value);
                this._TaxableIncome = value;
                this.OnTaxableIncomeChanged();
                this.OnPropertyChanged("TaxableIncome");
            }
        }
        private Nullable<double> _TaxableIncome;
        partial void OnTaxableIncomeChanging(Nullable<double> value);
        partial void OnTaxableIncomeChanged();
    
        /// <summary>
        /// There are no comments for NetRefund in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("NetRefund")]
        public Nullable<double> NetRefund
        {
            get
            {
                return this._NetRefund;
            }
            set
            {
                this.OnNetRefundChanging(value);
                this._NetRefund = value;
                this.OnNetRefundChanged();
                this.OnPropertyChanged("NetRefund");
            }
        }
        private Nullable<double> _NetRefund;
        partial void OnNetRefundChanging(Nullable<double> value);
        partial void OnNetRefundChanged();
    
        /// <summary>
        /// There are no comments for GroupID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
        private string _GroupID;
        partial void OnGroupIDChanging(string value);
        partial void OnGroupIDChanged();
    
        /// <summary>
        /// There are no comments for LodgementDate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("LodgementDate")]
        public Nullable<System.DateTimeOffset> LodgementDate
        {
            get
            {
                return this._LodgementDate;
            }
            set
            {
                this.OnLodgementDateChanging(value);
                this._LodgementDate = value;
                this.OnLodgementDateChanged();
                this.OnPropertyChanged("LodgementDate");
            }
        }
        private Nullable<System.DateTimeOffset> _LodgementDate;
        partial void OnLodgementDateChanging(Nullable<System.DateTimeOffset> value);
        partial void OnLodgementDateChanged();
    
        /// <summary>
        /// There are no comments for GalnozoGroupCode in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("GalnozoGroupCode")]
        public Nullable<long> GalnozoGroupCode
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
        private Nullable<long> _GalnozoGroupCode;
        partial void OnGalnozoGroupCodeChanging(Nullable<long> value);
        partial void OnGalnozoGroupCodeChanged();
    
        /// <summary>
        /// There are no comments for ClientName in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
        private string _ClientName;
        partial void OnClientNameChanging(string value);
        partial void OnClientNameChanged();
    
        /// <summary>
        /// There are no comments for ClientCode in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
        private string _ClientCode;
        partial void OnClientCodeChanging(string value);
        partial void OnClientCodeChanged();
    
        /// <summary>
        /// There are no comments for SyncID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
        private string _SyncID;
        partial void OnSyncIDChanging(string value);
        partial void OnSyncIDChanged();

        /// <summary>
        /// There are no comments for LastUpdated in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("LastUpdated")]
        public Nullable<System.DateTimeOffset> LastUpdated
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
        private Nullable<System.DateTimeOffset> _LastUpdated;
        partial void OnLastUpdatedChanging(Nullable<System.DateTimeOffset> value);
        partial void OnLastUpdatedChanged();
    
        /// <summary>
        /// There are no comments for GroupName in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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
        private string _GroupName;
        partial void OnGroupNameChanging(string value);
        partial void OnGroupNameChanged();
    
        /// <summary>
        /// There are no comments for ClientStatusID in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("ClientStatusID")]
        public Nullable<long> ClientStatusID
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
        private Nullable<long> _ClientStatusID;
        partial void OnClientStatusIDChanging(Nullable<long> value);
        partial void OnClientStatusIDChanged();
    
        /// <summary>
        /// There are no comments for DividendDeductions in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("DividendDeductions")]
        public Nullable<double> DividendDeductions
        {
            get
            {
                return this._DividendDeductions;
            }
            set
            {
                this.OnDividendDeductionsChanging(value);
                this._DividendDeductions = value;
                this.OnDividendDeductionsChanged();
                this.OnPropertyChanged("DividendDeductions");
            }
        }
        private Nullable<double> _DividendDeductions;
        partial void OnDividendDeductionsChanging(Nullable<double> value);
        partial void OnDividendDeductionsChanged();
    
        /// <summary>
        /// There are no comments for Dividends in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("Dividends")]
        public Nullable<double> Dividends
        {
            get
            {
                return this._Dividends;
            }
            set
            {
                this.OnDividendsChanging(value);
                this._Dividends = value;
                this.OnDividendsChanged();
                this.OnPropertyChanged("Dividends");
            }
        }
        private Nullable<double> _Dividends;
        partial void OnDividendsChanging(Nullable<double> value);
        partial void OnDividendsChanged();
    
        /// <summary>
        /// There are no comments for InterestDeductions in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("InterestDeductions")]
        public Nullable<double> InterestDeductions
        {
            get
            {
                return this._InterestDeductions;
            }
            set
            {
                this.OnInterestDeductionsChanging(value);
                this._InterestDeductions = value;
                this.OnInterestDeductionsChanged();
                this.OnPropertyChanged("InterestDeductions");
            }
        }
        private Nullable<double> _InterestDeductions;
        partial void OnInterestDeductionsChanging(Nullable<double> value);
        partial void OnInterestDeductionsChanged();
    
        /// <summary>
        /// There are no comments for OtherDeductions in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("OtherDeductions")]
        public Nullable<double> OtherDeductions
        {
            get
            {
                return this._OtherDeductions;
            }
            set
            {
                this.OnOtherDeductionsChanging(value);
                this._OtherDeductions = value;
                this.OnOtherDeductionsChanged();
                this.OnPropertyChanged("OtherDeductions");
            }
        }
        private Nullable<double> _OtherDeductions;
        partial void OnOtherDeductionsChanging(Nullable<double> value);
        partial void OnOtherDeductionsChanged();
    
        /// <summary>
        /// There are no comments for OtherDeductionsDescription in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("OtherDeductionsDescription")]
        public string OtherDeductionsDescription
        {
            get
            {
                return this._OtherDeductionsDescription;
            }
            set
            {
                this.OnOtherDeductionsDescriptionChanging(value);
                this._OtherDeductionsDescription = value;
                this.OnOtherDeductionsDescriptionChanged();
                this.OnPropertyChanged("OtherDeductionsDescription");
            }
        }
        private string _OtherDeductionsDescription;
        partial void OnOtherDeductionsDescriptionChanging(string value);
        partial void OnOtherDeductionsDescriptionChanged();
    
        /// <summary>
        /// There are no comments for RentalIncome in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("RentalIncome")]
        public Nullable<double> RentalIncome
        {
            get
            {
                return this._RentalIncome;
            }
            set
            {
                this.OnRentalIncomeChanging(value);
                this._RentalIncome = value;
                this.OnRentalIncomeChanged();
                this.OnPropertyChanged("RentalIncome");
            }
        }
        private Nullable<double> _RentalIncome;
        partial void OnRentalIncomeChanging(Nullable<double> value);
        partial void OnRentalIncomeChanged();
    
        /// <summary>
        /// There are no comments for IncomeProtectionDeductions in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("IncomeProtectionDeductions")]
        public Nullable<double> IncomeProtectionDeductions
        {
            get
            {
                return this._IncomeProtectionDeductions;
            }
            set
            {
                this.OnIncomeProtectionDeductionsChanging(value);
                this._IncomeProtectionDeductions = value;
                this.OnIncomeProtectionDeductionsChanged();
                this.OnPropertyChanged("IncomeProtectionDeductions");
            }
        }
        private Nullable<double> _IncomeProtectionDeductions;
        partial void OnIncomeProtectionDeductionsChanging(Nullable<double> value);
        partial void OnIncomeProtectionDeductionsChanged();
        #endregion
        /// <summary>
        /// This event is raised when a property value has changed.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This method is invoked whenever the value of the specified property has changed.
        /// </summary>
        /// <param name="property">Name of the property that has changed value.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        protected virtual void OnPropertyChanged(string property)
        {
            global::System.ComponentModel.PropertyChangedEventHandler eventHandler = this.PropertyChanged;
            if ((eventHandler != null))
            {
                eventHandler(this, new System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }
    }
}
