/*
 * XmlSerializer shapes for an XPM jobs response: a Response root with a Jobs array of <Job>
 * elements, each naming its client, manager and assigned staff.
 */
using System;
using System.Xml.Serialization;
using IxsaLia.DataSync.Extensibility.DataStructures;
using NullGuard;

namespace IxsaLia.DataSync.XeroPracticeManager
{
    /// <summary>
    /// An ID-and-name pair for a job's client, kept separate from XpmPerson though shaped the same.
    /// </summary>
    public class XpmJobClient
    {
        public int ID { get; set; }

        [AllowNull]
        public string Name { get; set; }
    }
    [XmlRoot("Response")]
    public class XpmResponse
    {
        [AllowNull]
        public string Status { get; set; }

        [AllowNull]
        [XmlArrayItem("Job", typeof(XpmJob))]
        public XpmJob[] Jobs { get; set; }
    }

    public class XpmJob : ObjectWithProperties
    {
        /// <summary>
        /// The job ID is text here, unlike the numeric client ID.
        /// </summary>
        [AllowNull]
        public string ID { get; set; }

        [AllowNull]
        public string Name { get; set; }

        [AllowNull]
        public string Description { get; set; }

        [AllowNull]
        public string State { get; set; }

        [AllowNull]
        public string Type { get; set; }

        [AllowNull]
        public string ClientOrderNumber { get; set; }

        /// <summary>
        /// Non-nullable DateTime: a missing date reads as DateTime.MinValue, and empty or
        /// non-xs:dateTime text fails deserialization.
        /// </summary>
        [AllowNull]
        public DateTime StartDate { get; set; }

        [AllowNull]
        public DateTime DueDate { get; set; }

        [AllowNull]
        public DateTime CompletedDate { get; set; }

        [AllowNull]
        public XpmJobClient Client { get; set; }

        [AllowNull]
        public XpmPerson Manager { get; set; }

        [AllowNull]
        [XmlArrayItem("Staff", typeof(XpmStaff))]
        public XpmStaff[] Assigned { get; set; }
    }
}
