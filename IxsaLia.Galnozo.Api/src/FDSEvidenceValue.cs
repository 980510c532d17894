/*
 * Holds one evidence value record on the client side of an OData service, with three long IDs, a
 * creation time, an optional modification time and three strings. Every property setter follows
 * the same order: a Changing partial hook gets the incoming value, the backing field is stored, a
 * Changed partial hook runs, and OnPropertyChanged raises PropertyChanged with the property's
 * name. The OriginalName attributes map each member to its service-side name, which here matches
 * the C# name. The static factory fills the four non-nullable fields the record needs at creation.
 * The other four start unset.
 */
namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for Brasafen.Galnozo.Server.Entity.FDSEvidenceValue in the schema.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("FDSEvidenceValue")]
    public partial class FDSEvidenceValue : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FDSEvidenceValue object.
        /// </summary>
        /// <param name="fDSServiceID">Initial value of FDSServiceID.</param>
        /// <param name="practiceID">Initial value of PracticeID.</param>
        /// <param name="fDSEvidenceTypeID">Initial value of FDSEvidenceTypeID.</param>
        /// <param name="createdDateUTC">Initial value of CreatedDateUTC.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public static FDSEvidenceValue CreateFDSEvidenceValue(long fDSServiceID, long practiceID, long fDSEvidenceTypeID, global::System.DateTimeOffset createdDateUTC)
        {
            // The object is built with the parameterless constructor and then filled through the
            // public setters, not the fields, so each assignment runs its partial hooks and
            // OnPropertyChanged. For example, CreateFDSEvidenceValue(5, 7, 9, t) gives
            // FDSServiceID 5, PracticeID 7, FDSEvidenceTypeID 9 and CreatedDateUTC t.
            // EvidenceValue, CreatedBy, ModifiedBy and ModifiedDateUTC stay null.
            FDSEvidenceValue fDSEvidenceValue = new FDSEvidenceValue();
            fDSEvidenceValue.FDSServiceID = fDSServiceID;
            fDSEvidenceValue.PracticeID = practiceID;
            fDSEvidenceValue.FDSEvidenceTypeID = fDSEvidenceTypeID;
            fDSEvidenceValue.CreatedDateUTC = createdDateUTC;
            return fDSEvidenceValue;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Property FDSServiceID in the schema.
        /// </summary>
        [global::Microsoft.OData.Client.OriginalNameAttribute("FDSServiceID")]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public long FDSServiceID
        {
            get
            {
                return this._FDSServiceID;
            }
            set
            {
                // The Changing hook runs before the store, so during it the getter still returns
                // the old value and the new one is only in the parameter. If the hook throws, the
                // field keeps its old value and no notification is sent.
                this.OnFDSServiceIDChanging(value);
                // The store must come before the Changed hook and the notification, because both
                // of them, and any subscriber, read the property and expect the new value.
                this._FDSServiceID = value;
                this.OnFDSServiceIDChanged();
                // The literal must match the property name exactly. Listeners that filter on
                // PropertyName stop seeing updates if the property is renamed and this string is
                // not.
                this.OnPropertyChanged("FDSServiceID");
            }
        }
        /// <summary>
        /// Until the factory or a setter assigns it, this field holds 0.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private long _FDSServiceID;
        /// <summary>
        /// If no implementing declaration of this partial method exists, C# removes both the
        /// declaration and its call in the setter. The call costs nothing then.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnFDSServiceIDChanging(long value);
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnFDSServiceIDChanged();
    
        /// <summary>
        /// There are no comments for Property PracticeID in the schema.
        /// </summary>
        [global::Microsoft.OData.Client.OriginalNameAttribute("PracticeID")]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public long PracticeID
        {
            get
            {
                return this._PracticeID;
            }
            set
            {
                this.OnPracticeIDChanging(value);
                // No equality check is made, so assigning the current value again still runs both
                // hooks and raises PropertyChanged.
                this._PracticeID = value;
                this.OnPracticeIDChanged();
                this.OnPropertyChanged("PracticeID");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private long _PracticeID;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnPracticeIDChanging(long value);
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnPracticeIDChanged();
    
        /// <summary>
        /// There are no comments for Property FDSEvidenceTypeID in the schema.
        /// </summary>
        [global::Microsoft.OData.Client.OriginalNameAttribute("FDSEvidenceTypeID")]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public long FDSEvidenceTypeID
        {
            get
            {
                return this._FDSEvidenceTypeID;
            }
            set
            {
                this.OnFDSEvidenceTypeIDChanging(value);
                // The same order applies here: Changing hook, store, Changed hook, notification. A
                // subscriber to PropertyChanged therefore sees the value the Changed hook left.
                this._FDSEvidenceTypeID = value;
                this.OnFDSEvidenceTypeIDChanged();
                this.OnPropertyChanged("FDSEvidenceTypeID");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private long _FDSEvidenceTypeID;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnFDSEvidenceTypeIDChanging(long value);
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnFDSEvidenceTypeIDChanged();
    
        /// <summary>
        /// There are no comments for Property EvidenceValue in the schema.
        /// </summary>
        [global::Microsoft.OData.Client.OriginalNameAttribute("EvidenceValue")]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public string EvidenceValue
        {
            // Nothing in this class checks the string, so the getter can return null, an empty
            // string or any length the service sends.
            get
            {
                return this._EvidenceValue;
            }
            set
            {
                // The hook gets the raw value, which can be null, since the setter passes it
                // through unchanged.
                this.OnEvidenceValueChanging(value);
                this._EvidenceValue = value;
                this.OnEvidenceValueChanged();
                this.OnPropertyChanged("EvidenceValue");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _EvidenceValue;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnEvidenceValueChanging(string value);
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnEvidenceValueChanged();
    
        /// <summary>
        /// There are no comments for Property CreatedBy in the schema.
        /// </summary>
        [global::Microsoft.OData.Client.OriginalNameAttribute("CreatedBy")]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public string CreatedBy
        {
            get
            {
                return this._CreatedBy;
            }
            set
            {
                this.OnCreatedByChanging(value);
                // A null CreatedBy is allowed here, because the factory does not take it as an
                // argument.
                this._CreatedBy = value;
                this.OnCreatedByChanged();
                this.OnPropertyChanged("CreatedBy");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _CreatedBy;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnCreatedByChanging(string value);
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnCreatedByChanged();
    
        /// <summary>
        /// There are no comments for Property CreatedDateUTC in the schema.
        /// </summary>
        [global::Microsoft.OData.Client.OriginalNameAttribute("CreatedDateUTC")]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public System.DateTimeOffset CreatedDateUTC
        {
            // If neither the factory nor the setter has run, the getter returns the default value
            // of DateTimeOffset, since this is a non-nullable struct.
            get
            {
                return this._CreatedDateUTC;
            }
            set
            {
                // The full DateTimeOffset, including its offset, is passed to the hook and stored
                // as given. No conversion to UTC happens here, whatever the name says.
                this.OnCreatedDateUTCChanging(value);
                this._CreatedDateUTC = value;
                this.OnCreatedDateUTCChanged();
                this.OnPropertyChanged("CreatedDateUTC");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private global::System.DateTimeOffset _CreatedDateUTC;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnCreatedDateUTCChanging(global::System.DateTimeOffset value);
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnCreatedDateUTCChanged();
    
        /// <summary>
        /// There are no comments for Property ModifiedBy in the schema.
        /// </summary>
        [global::Microsoft.OData.Client.OriginalNameAttribute("ModifiedBy")]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public string ModifiedBy
        {
            get
            {
                return this._ModifiedBy;
            }
            set
            {
                this.OnModifiedByChanging(value);
                // Like CreatedBy, this field is left out of the factory and starts null.
                this._ModifiedBy = value;
                this.OnModifiedByChanged();
                this.OnPropertyChanged("ModifiedBy");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private string _ModifiedBy;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnModifiedByChanging(string value);
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnModifiedByChanged();
    
        /// <summary>
        /// There are no comments for Property ModifiedDateUTC in the schema.
        /// </summary>
        [global::Microsoft.OData.Client.OriginalNameAttribute("ModifiedDateUTC")]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public System.Nullable<System.DateTimeOffset> ModifiedDateUTC
        {
            // The type is nullable, so a record that was never modified can report null here
            // instead of a placeholder time. That is why the factory has no parameter for it.
            get
            {
                return this._ModifiedDateUTC;
            }
            set
            {
                // The hook can receive null as well as a real time, so an implementation must
                // handle both.
                this.OnModifiedDateUTCChanging(value);
                this._ModifiedDateUTC = value;
                this.OnModifiedDateUTCChanged();
                this.OnPropertyChanged("ModifiedDateUTC");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private global::System.Nullable<System.DateTimeOffset> _ModifiedDateUTC;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnModifiedDateUTCChanging(global::System.Nullable<System.DateTimeOffset> value);
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        partial void OnModifiedDateUTCChanged();
        #endregion
        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// All eight setters report through this one event. It is null while nothing is subscribed.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        /// <summary>
        /// Every setter sends its notification through this method. A subclass can override it to
        /// change, batch or suppress what subscribers see, but if it skips the base call the event
        /// is not raised.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "7.5.1")]
        protected virtual void OnPropertyChanged(string property)
        {
            // With no subscribers the delegate is null, so this check keeps a setter from throwing
            // NullReferenceException. Nothing is reported in that case.
            if ((this.PropertyChanged != null))
            {
                // The sender is this instance and the arguments carry only the property name.
                // Handlers must read the new value back through the property.
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }
        #endregion
    }
}
