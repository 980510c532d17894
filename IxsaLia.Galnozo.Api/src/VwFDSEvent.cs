namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <KeyProperties>
    /// PracticeID
    /// </KeyProperties>
    [Microsoft.OData.Client.KeyAttribute("PracticeID")]
    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSEvent")]
    public class VwFDSEvent : Microsoft.OData.Client.BaseEntityType, System.ComponentModel.INotifyPropertyChanged
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VwFDSEvent object.
        /// </summary>
        /// <param name="practiceID">Initial value of the PracticeID property.</param>
        /// <param name="eventID">Initial value of the EventID property.</param>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public static VwFDSEvent CreateVwFDSEvent(long practiceID, long eventID)
        {
            return new VwFDSEvent()
            {
                PracticeID = practiceID,
                EventID = eventID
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
        private long _EventID;
        [Microsoft.OData.Client.OriginalNameAttribute("EventID")]
        public long EventID
        {
            get
            {
                return this._EventID;
            }
            set
            {
                this._EventID = value;
                this.OnPropertyChanged("EventID");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<long> _EventTypeID;
        [Microsoft.OData.Client.OriginalNameAttribute("EventTypeID")]
        public System.Nullable<long> EventTypeID
        {
            get
            {
                return this._EventTypeID;
            }
            set
            {
                this._EventTypeID = value;
                this.OnPropertyChanged("EventTypeID");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<long> _RelatedEntityTypeID;
        [Microsoft.OData.Client.OriginalNameAttribute("RelatedEntityTypeID")]
        public System.Nullable<long> RelatedEntityTypeID
        {
            get
            {
                return this._RelatedEntityTypeID;
            }
            set
            {
                this._RelatedEntityTypeID = value;
                this.OnPropertyChanged("RelatedEntityTypeID");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<long> _RelatedEntityID;
        [Microsoft.OData.Client.OriginalNameAttribute("RelatedEntityID")]
        public System.Nullable<long> RelatedEntityID
        {
            get
            {
                return this._RelatedEntityID;
            }
            set
            {
                this._RelatedEntityID = value;
                this.OnPropertyChanged("RelatedEntityID");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _EventDetail;
        [Microsoft.OData.Client.OriginalNameAttribute("EventDetail")]
        public string EventDetail
        {
            get
            {
                return this._EventDetail;
            }
            set
            {
                this._EventDetail = value;
                this.OnPropertyChanged("EventDetail");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<System.DateTimeOffset> _CreatedDateUTC;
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
                this._Type = value;
                this.OnPropertyChanged("Type");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private System.Nullable<long> _GalnozoCode;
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
        private string _Creator;
        [Microsoft.OData.Client.OriginalNameAttribute("Creator")]
        public string Creator
        {
            get
            {
                return this._Creator;
            }
            set
            {
                this._Creator = value;
                this.OnPropertyChanged("Creator");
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
