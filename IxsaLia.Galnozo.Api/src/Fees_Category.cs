namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for Fees_Category in the schema.
    /// </summary>
    [Microsoft.OData.Client.KeyAttribute("PracticeID")]
    [Microsoft.OData.Client.OriginalNameAttribute("Fees_Category")]
    public partial class Fees_Category : Microsoft.OData.Client.BaseEntityType, System.ComponentModel.INotifyPropertyChanged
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
        private int _Depth;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _FeeCategoryName;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private long _FeeCategoryID;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<decimal> _Fees;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<decimal> _Gross;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<decimal> _Net;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<decimal> _WriteOff;

        /// <summary>
        /// Create a new Fees_Category object.
        /// </summary>
        /// <param name="practiceID">Initial value of PracticeID.</param>
        /// <param name="galnozoCode">Initial value of GalnozoCode.</param>
        /// <param name="sortYear">Initial value of SortYear.</param>
        /// <param name="depth">Initial value of Depth.</param>
        /// <param name="feeCategoryID">Initial value of FeeCategoryID.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public static Fees_Category CreateFees_Category(long practiceID, long galnozoCode, int sortYear, int depth, long feeCategoryID)
        {
            Fees_Category fees_Category = new Fees_Category();
            fees_Category.PracticeID = practiceID;
            fees_Category.GalnozoCode = galnozoCode;
            fees_Category.SortYear = sortYear;
            fees_Category.Depth = depth;
            fees_Category.FeeCategoryID = feeCategoryID;
            return fees_Category;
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
        [Microsoft.OData.Client.OriginalNameAttribute("Depth")]
        public int Depth
        {
            get
            {
                return this._Depth;
            }
            set
            {
                this.OnDepthChanging(value);
                this._Depth = value;
                this.OnDepthChanged();
                this.OnPropertyChanged("Depth");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("FeeCategoryName")]
        public string FeeCategoryName
        {
            get
            {
                return this._FeeCategoryName;
            }
            set
            {
                this.OnFeeCategoryNameChanging(value);
                this._FeeCategoryName = value;
                this.OnFeeCategoryNameChanged();
                this.OnPropertyChanged("FeeCategoryName");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("FeeCategoryID")]
        public long FeeCategoryID
        {
            get
            {
                return this._FeeCategoryID;
            }
            set
            {
                this.OnFeeCategoryIDChanging(value);
                this._FeeCategoryID = value;
                this.OnFeeCategoryIDChanged();
                this.OnPropertyChanged("FeeCategoryID");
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
        [Microsoft.OData.Client.OriginalNameAttribute("Gross")]
        public System.Nullable<decimal> Gross
        {
            get
            {
                return this._Gross;
            }
            set
            {
                this.OnGrossChanging(value);
                this._Gross = value;
                this.OnGrossChanged();
                this.OnPropertyChanged("Gross");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("Net")]
        public System.Nullable<decimal> Net
        {
            get
            {
                return this._Net;
            }
            set
            {
                this.OnNetChanging(value);
                this._Net = value;
                this.OnNetChanged();
                this.OnPropertyChanged("Net");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        [Microsoft.OData.Client.OriginalNameAttribute("WriteOff")]
        public System.Nullable<decimal> WriteOff
        {
            get
            {
                return this._WriteOff;
            }
            set
            {
                this.OnWriteOffChanging(value);
                this._WriteOff = value;
                this.OnWriteOffChanged();
                this.OnPropertyChanged("WriteOff");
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
        partial void OnDepthChanging(int value);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnDepthChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnFeeCategoryNameChanging(string value);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnFeeCategoryNameChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnFeeCategoryIDChanging(long value);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnFeeCategoryIDChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnFeesChanging(System.Nullable<decimal> value);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnFeesChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnGrossChanging(System.Nullable<decimal> value);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnGrossChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnNetChanging(System.Nullable<decimal> value);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnNetChanged();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnWriteOffChanging(System.Nullable<decimal> value);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnWriteOffChanged();
    }
}
