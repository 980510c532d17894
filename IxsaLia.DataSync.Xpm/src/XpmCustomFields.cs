/*
 * XmlSerializer shapes for XPM custom fields. Definition responses list each field's ID, name,
 * type and options, plus the record kinds it applies to. Value responses list the values a record
 * holds.
 */
using System.Xml.Serialization;
using NullGuard;

namespace IxsaLia.DataSync.XeroPracticeManager
{
    [XmlRoot("Response")]
    public class XpmCustomFieldDefinitionResponse
    {
        [AllowNull]
        public string Status { get; set; }

        /// <summary>
        /// Reads &lt;CustomFieldDefinitions&gt; with one &lt;CustomFieldDefinition&gt; per item;
        /// null when the element is absent.
        /// </summary>
        [XmlArrayItem("CustomFieldDefinition", typeof(XpmFieldDefinition))]
        [AllowNull]
        public XpmFieldDefinition[] CustomFieldDefinitions { get; set; }
    }

    public class XpmFieldDefinition
    {
        public int ID { get; set; }

        [AllowNull]
        public string Name { get; set; }

        [AllowNull]
        public string Type { get; set; }

        [AllowNull]
        public string LinkUrl { get; set; }

        [AllowNull]
        public string Options { get; set; }

        /// <summary>
        /// Each Use flag is a bool, so text other than true, false, 1 or 0 makes deserialization
        /// fail, and a missing element reads as false.
        /// </summary>
        public bool UseClient { get; set; }

        public bool UseContact { get; set; }

        public bool UseSupplier { get; set; }

        public bool UseJob { get; set; }

        public bool UseLead { get; set; }

        public bool UseJobTask { get; set; }

        public bool UseJobCost { get; set; }

        public bool UseJobTime { get; set; }

        [AllowNull]
        public string ValueElement { get; set; }
    }

    [XmlRoot("Response")]
    public class XpmCustomFieldValueResponse
    {
        [AllowNull]
        public string Status { get; set; }

        [AllowNull]
        [XmlArrayItem("CustomField", typeof(XpmCustomFieldValue))]
        public XpmCustomFieldValue[] CustomFields { get; set; }
    }

    public class XpmCustomFieldValue
    {
        public int ID { get; set; }

        [AllowNull]
        public string Name { get; set; }

        /// <summary>
        /// Each value type has its own string slot, all kept as raw text; nothing here checks which
        /// one is filled.
        /// </summary>
        [AllowNull]
        public string Text { get; set; }

        [AllowNull]
        public string Date { get; set; }

        [AllowNull]
        public string Boolean { get; set; }

        [AllowNull]
        public string Decimal { get; set; }

        [AllowNull]
        public string Number { get; set; }
    }
}
