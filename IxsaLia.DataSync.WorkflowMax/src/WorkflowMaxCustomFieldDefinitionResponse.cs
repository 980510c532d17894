/*
 * XML shape of a Response holding a status and CustomFieldDefinition items.
 */
#pragma warning disable 1591

namespace IxsaLia.DataSync.WorkflowMax
{
    using System.Xml.Serialization;
    using IxsaLia.DataSync.XeroPracticeManager;

    [XmlRoot(ElementName = "Response")]
    public class WorkflowMaxCustomFieldDefinitionResponse
    {
        public string Status { get; set; }

        /// <summary>
        /// Items sit inside a CustomFieldDefinitions wrapper element; an absent wrapper leaves
        /// null.
        /// </summary>
        [XmlArrayItem("CustomFieldDefinition", typeof(XpmFieldDefinition))]
        public XpmFieldDefinition[] CustomFieldDefinitions { get; set; }
    }
}
