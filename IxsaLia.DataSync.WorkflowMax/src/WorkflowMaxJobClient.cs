#pragma warning disable 1591

namespace IxsaLia.DataSync.WorkflowMax
{
    using System.Xml.Serialization;

    /// <summary>
    /// Client associated with a Job.
    /// </summary>
    public class WorkflowMaxJobClient
    {
        /// <summary>
        /// Reference to the job's client: ID and name only, not the full client record.
        /// </summary>
        public int ID { get; set; }

        public string Name { get; set; }
    }
}
