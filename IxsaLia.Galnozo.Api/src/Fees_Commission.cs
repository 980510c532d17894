namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for Fees_Commission in the schema.
    /// </summary>
    [Microsoft.OData.Client.KeyAttribute("PracticeID")]
    [Microsoft.OData.Client.OriginalNameAttribute("Fees_Commission")]
    public partial class Fees_Commission : Microsoft.OData.Client.BaseEntityType, System.ComponentModel.INotifyPropertyChanged
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private long _PracticeID;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private long _GalnozoCode;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private int _SortYear;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<long> _GalnozoGroupCode;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _ClientName;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _FinancialYear;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<decimal> _Fees;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<decimal> _Commissions;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<decimal> _Total;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<decimal> _CommissionsNewBusiness;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<decimal> _CommissionsOngoing;

        /// <summary>
        /// Create a new Fees_Commission object.
        /// </summary>
        /// <param name="practiceID">Initial value of PracticeID.</param>
        /// <param name="galnozoCode">Initial value of GalnozoCode.</param>
        /// <param name="sortYear">Initial value of SortYear.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public static Fees_Commission CreateFees_Commission(long practiceID, long galnozoCode, int sortYear)
        {
            Fees_Commission fees_Commission = new Fees_Commission();
            fees_Commission.PracticeID = practiceID;
            fees_Commission.GalnozoCode = galnozoCode;
            fees_Commission.SortYear = sortYear;
            return fees_Commission;
        }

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

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("SortYear")]
        public int SortYear
        {
            get
            {
                return this._SortYear;
            }
            set
            {
                this.OnSortYearChanging(value);
                this._SortYear = value;
                this.OnSortYearChanged();
                this.OnPropertyChanged("SortYear");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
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

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("Fees")]
        public System.Nullable<decimal> Fees
        {
            get
            {
                return this._Fees;
            }
            set
            {
                this.OnFeesChanging(value);
                this._Fees = value;
                this.OnFeesChanged();
                this.OnPropertyChanged("Fees");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("Commissions")]
        public System.Nullable<decimal> Commissions
        {
            get
            {
                return this._Commissions;
            }
            set
            {
                this.OnCommissionsChanging(value);
                this._Commissions = value;
                this.OnCommissionsChanged();
                this.OnPropertyChanged("Commissions");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("Total")]
        public System.Nullable<decimal> Total
        {
            get
            {
                return this._Total;
            }
            set
            {
                this.OnTotalChanging(value);
                this._Total = value;
                this.OnTotalChanged();
                this.OnPropertyChanged("Total");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("CommissionsNewBusiness")]
        public System.Nullable<decimal> CommissionsNewBusiness
        {
            get
            {
                return this._CommissionsNewBusiness;
            }
            set
            {
                this.OnCommissionsNewBusinessChanging(value);
                this._CommissionsNewBusiness = value;
                this.OnCommissionsNewBusinessChanged();
                this.OnPropertyChanged("CommissionsNewBusiness");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("CommissionsOngoing")]
        public System.Nullable<decimal> CommissionsOngoing
        {
            get
            {
                return this._CommissionsOngoing;
            }
            set
            {
                this.OnCommissionsOngoingChanging(value);
                this._CommissionsOngoing = value;
                this.OnCommissionsOngoingChanged();
                this.OnPropertyChanged("CommissionsOngoing");
            }
        }

        #region Property changed support
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="property">Name of the property that is changed.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        protected virtual void OnPropertyChanged(string property)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }
        #endregion

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnPracticeIDChanging(long value);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnPracticeIDChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnGalnozoCodeChanging(long value);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnGalnozoCodeChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnSortYearChanging(int value);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnSortYearChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnGalnozoGroupCodeChanging(System.Nullable<long> value);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnGalnozoGroupCodeChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnClientNameChanging(string value);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnClientNameChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnFinancialYearChanging(string value);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnFinancialYearChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnFeesChanging(System.Nullable<decimal> value);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnFeesChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnCommissionsChanging(System.Nullable<decimal> value);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnCommissionsChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnTotalChanging(System.Nullable<decimal> value);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnTotalChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnCommissionsNewBusinessChanging(System.Nullable<decimal> value);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnCommissionsNewBusinessChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnCommissionsOngoingChanging(System.Nullable<decimal> value);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnCommissionsOngoingChanged();
    }
}
