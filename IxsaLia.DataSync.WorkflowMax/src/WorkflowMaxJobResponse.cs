/*
 * XML shape of a Response carrying a status and Job items inside a Jobs wrapper.
 */
#pragma warning disable 1591

namespace IxsaLia.DataSync.WorkflowMax
{
    using System.Xml.Serialization;
    using IxsaLia.DataSync.XeroPracticeManager;

    [XmlRoot(ElementName = "Response")]
    public class WorkflowMaxJobResponse
    {
        public string Status { get; set; }

        [XmlArrayItem("Job", typeof(XpmJob))]
        public XpmJob[] Jobs { get; set; }
    }
}
