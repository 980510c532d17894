/*
 * Maps a set of identifier values to and from a JSON object through Newtonsoft.Json, with each
 * JsonProperty attribute naming the JSON key for one property. Every property is a plain
 * pass-through to its private field, so whatever the serializer produces is stored as is and
 * nothing is checked or normalised. Some properties are typed string and others object; for the
 * object ones, the runtime type of the stored value follows the JSON token that was read, so
 * callers have to test that type before using the value. A key missing from the JSON leaves its
 * property null.
 */
using Newtonsoft.Json;

namespace IxsaLia.DataSync.IFirm.Types
{
    public class Identifiers
    {
        /// <summary>
        /// Fields typed string hold text as read; fields typed object below can hold any value the
        /// serializer produces for their key.
        /// </summary>
        private string irdno;
        private string companyno;
        private string abnDivisionNumber;
        private string abnNo;
        private string accountnumber;
        private string accountname;
        private string accNo;
        private string acnNo;
        private string bpaycustomerrefno;
        private string bsb;
        private string businessregistrationnumber;
        private string companyKey;
        /// <summary>
        /// Typed object, so reading JSON gives the value Newtonsoft builds for the token found: for
        /// example a string for a quoted value, a boxed number for a bare number, a JObject or
        /// JArray for nested structure, or null.
        /// </summary>
        private object crnumber;
        private object ein;
        private string ninumber;
        private string pan;
        private string payrollId;
        private string servicetaxnumber;
        private object sfnNo;
        private object ssn;
        private object sstno;
        private object tan;
        private object taxfilenumber;
        private object taxnumber;
        private object taxreferencenumber;
        private object tfnDivisionNumber;
        private object tfnNo;
        private object tin;
        private string trnTypeId;
        private object trNo;

        /// <summary>
        /// Property names here mirror the JSON keys in casing only loosely; the attribute string,
        /// not the C# name, decides which key is bound.
        /// </summary>
        [JsonProperty(PropertyName = "irdno")]
        public string Irdno
        {
            get
            {
                return this.irdno;
            }
            set
            {
                this.irdno = value;
            }
        }

        [JsonProperty(PropertyName = "companyno")]
        public string Companyno
        {
            get
            {
                return this.companyno;
            }
            set
            {
                this.companyno = value;
            }
        }

        /// <summary>
        /// Bound to the underscore key "abn_division_number"; a JSON object that used
        /// "abndivisionnumber" instead would leave this property null.
        /// </summary>
        [JsonProperty(PropertyName = "abn_division_number")]
        public string AbnDivisionNumber
        {
            get
            {
                return this.abnDivisionNumber;
            }
            set
            {
                this.abnDivisionNumber = value;
            }
        }

        [JsonProperty(PropertyName = "abn_no")]
        public string AbnNo
        {
            get
            {
                return this.abnNo;
            }
            set
            {
                this.abnNo = value;
            }
        }

        /// <summary>
        /// Accountnumber and Accountname are separate keys, so one can be set while the other stays
        /// null.
        /// </summary>
        [JsonProperty(PropertyName = "accountnumber")]
        public string Accountnumber
        {
            get
            {
                return this.accountnumber;
            }
            set
            {
                this.accountnumber = value;
            }
        }

        [JsonProperty(PropertyName = "accountname")]
        public string Accountname
        {
            get
            {
                return this.accountname;
            }
            set
            {
                this.accountname = value;
            }
        }

        /// <summary>
        /// Distinct from Accountnumber: this reads "acc_no", and nothing links the two values.
        /// </summary>
        [JsonProperty(PropertyName = "acc_no")]
        public string AccNo
        {
            get
            {
                return this.accNo;
            }
            set
            {
                this.accNo = value;
            }
        }

        [JsonProperty(PropertyName = "acn_no")]
        public string AcnNo
        {
            get
            {
                return this.acnNo;
            }
            set
            {
                this.acnNo = value;
            }
        }

        [JsonProperty(PropertyName = "bpaycustomerrefno")]
        public string Bpaycustomerrefno
        {
            get
            {
                return this.bpaycustomerrefno;
            }
            set
            {
                this.bpaycustomerrefno = value;
            }
        }

        /// <summary>
        /// Kept as a string, so any leading zeros in a quoted JSON value survive a read and write
        /// round trip.
        /// </summary>
        [JsonProperty(PropertyName = "bsb")]
        public string Bsb
        {
            get
            {
                return this.bsb;
            }
            set
            {
                this.bsb = value;
            }
        }

        [JsonProperty(PropertyName = "businessregistrationnumber")]
        public string Businessregistrationnumber
        {
            get
            {
                return this.businessregistrationnumber;
            }
            set
            {
                this.businessregistrationnumber = value;
            }
        }

        /// <summary>
        /// Read from "company_key"; the setter accepts null or empty text just like any other
        /// property.
        /// </summary>
        [JsonProperty(PropertyName = "company_key")]
        public string CompanyKey
        {
            get
            {
                return this.companyKey;
            }
            set
            {
                this.companyKey = value;
            }
        }

        /// <summary>
        /// First of the object-typed properties; when serialised, Newtonsoft writes whatever
        /// runtime value is stored, so a number read in is written back as a number and a string as
        /// a string.
        /// </summary>
        [JsonProperty(PropertyName = "crnumber")]
        public object Crnumber
        {
            get
            {
                return this.crnumber;
            }
            set
            {
                this.crnumber = value;
            }
        }

        /// <summary>
        /// Object-typed: code that expects text must convert or cast, since a bare JSON number
        /// arrives as a boxed numeric value rather than a string.
        /// </summary>
        [JsonProperty(PropertyName = "ein")]
        public object Ein
        {
            get
            {
                return this.ein;
            }
            set
            {
                this.ein = value;
            }
        }

        /// <summary>
        /// Back to a string property; Ninumber, Pan, PayrollId and Servicetaxnumber are all stored
        /// as text.
        /// </summary>
        [JsonProperty(PropertyName = "ninumber")]
        public string Ninumber
        {
            get
            {
                return this.ninumber;
            }
            set
            {
                this.ninumber = value;
            }
        }

        [JsonProperty(PropertyName = "pan")]
        public string Pan
        {
            get
            {
                return this.pan;
            }
            set
            {
                this.pan = value;
            }
        }

        /// <summary>
        /// Bound to "payroll_id", one of the underscore keys in this class.
        /// </summary>
        [JsonProperty(PropertyName = "payroll_id")]
        public string PayrollId
        {
            get
            {
                return this.payrollId;
            }
            set
            {
                this.payrollId = value;
            }
        }

        [JsonProperty(PropertyName = "servicetaxnumber")]
        public string Servicetaxnumber
        {
            get
            {
                return this.servicetaxnumber;
            }
            set
            {
                this.servicetaxnumber = value;
            }
        }

        /// <summary>
        /// Object-typed, bound to "sfn_no"; null both when the key is missing and when the JSON
        /// holds an explicit null.
        /// </summary>
        [JsonProperty(PropertyName = "sfn_no")]
        public object SfnNo
        {
            get
            {
                return this.sfnNo;
            }
            set
            {
                this.sfnNo = value;
            }
        }

        /// <summary>
        /// Object-typed like the properties that follow it, apart from TrnTypeId.
        /// </summary>
        [JsonProperty(PropertyName = "ssn")]
        public object Ssn
        {
            get
            {
                return this.ssn;
            }
            set
            {
                this.ssn = value;
            }
        }

        [JsonProperty(PropertyName = "sstno")]
        public object Sstno
        {
            get
            {
                return this.sstno;
            }
            set
            {
                this.sstno = value;
            }
        }

        [JsonProperty(PropertyName = "tan")]
        public object Tan
        {
            get
            {
                return this.tan;
            }
            set
            {
                this.tan = value;
            }
        }

        /// <summary>
        /// Object-typed; assigning any .NET object is allowed by the setter, and serialising it
        /// later relies on Newtonsoft being able to write that object's type.
        /// </summary>
        [JsonProperty(PropertyName = "taxfilenumber")]
        public object Taxfilenumber
        {
            get
            {
                return this.taxfilenumber;
            }
            set
            {
                this.taxfilenumber = value;
            }
        }

        [JsonProperty(PropertyName = "taxnumber")]
        public object Taxnumber
        {
            get
            {
                return this.taxnumber;
            }
            set
            {
                this.taxnumber = value;
            }
        }

        [JsonProperty(PropertyName = "taxreferencenumber")]
        public object Taxreferencenumber
        {
            get
            {
                return this.taxreferencenumber;
            }
            set
            {
                this.taxreferencenumber = value;
            }
        }

        /// <summary>
        /// Read from "tfn_division_number", separate from TfnNo below.
        /// </summary>
        [JsonProperty(PropertyName = "tfn_division_number")]
        public object TfnDivisionNumber
        {
            get
            {
                return this.tfnDivisionNumber;
            }
            set
            {
                this.tfnDivisionNumber = value;
            }
        }

        /// <summary>
        /// Bound to "tfn_no"; the two tfn keys are independent values.
        /// </summary>
        [JsonProperty(PropertyName = "tfn_no")]
        public object TfnNo
        {
            get
            {
                return this.tfnNo;
            }
            set
            {
                this.tfnNo = value;
            }
        }

        /// <summary>
        /// Object-typed; with default serializer settings a null here is still written out as a
        /// JSON null.
        /// </summary>
        [JsonProperty(PropertyName = "tin")]
        public object Tin
        {
            get
            {
                return this.tin;
            }
            set
            {
                this.tin = value;
            }
        }

        /// <summary>
        /// The only string property among the trailing group; bound to "trn_type_id" and stored
        /// without checking it against any list of allowed values.
        /// </summary>
        [JsonProperty(PropertyName = "trn_type_id")]
        public string TrnTypeId
        {
            get
            {
                return this.trnTypeId;
            }
            set
            {
                this.trnTypeId = value;
            }
        }

        /// <summary>
        /// Object-typed and bound to "tr_no"; like every other property here it has no dependency
        /// on call order and can be set or read at any time.
        /// </summary>
        [JsonProperty(PropertyName = "tr_no")]
        public object TrNo
        {
            get
            {
                return this.trNo;
            }
            set
            {
                this.trNo = value;
            }
        }
    }
}
