/*
 * XML shape of a Response holding a status and CustomField values.
 */
#pragma warning disable 1591

namespace IxsaLia.DataSync.WorkflowMax
{
    using System.Xml.Serialization;
    using IxsaLia.DataSync.XeroPracticeManager;

    [XmlRoot(ElementName = "Response")]
    public class WorkflowMaxCustomFieldValueResponse
    {
        public string Status { get; set; }

        /// <summary>
        /// Items sit in a CustomFields wrapper; without it the array stays null.
        /// </summary>
        [XmlArrayItem("CustomField", typeof(XpmCustomFieldValue))]
        public XpmCustomFieldValue[] CustomFields { get; set; }
    }
}
