#pragma warning disable 1591

namespace IxsaLia.DataSync.WorkflowMax
{
    using System.Xml.Serialization;

    /// <summary>
    /// Same Response root as the other shapes; the caller picks this type per request.
    /// </summary>
    [XmlRoot(ElementName = "Response")]
    public class WorkflowMaxCustomFieldValueResponse
    {
        public string Status { get; set; }

        /// <summary>
        /// Each CustomField child element maps to one value entry.
        /// </summary>
        [XmlArrayItem("CustomField", typeof(WorkflowMaxCustomFieldValue))]
        public WorkflowMaxCustomFieldValue[] CustomFields { get; set; }
    }
}
