/*
 * Deserialization target for a Response element holding a status and a wrapped list of Client
 * elements.
 */
namespace IxsaLia.DataSync.WorkflowMax
{
    using System;
    using System.Xml.Serialization;

    [XmlRoot("Response")]
    public class WorkflowMaxClientResponse
    {
        private string status;
        private WorkflowMaxClient[] clients;

        /// <summary>
        /// Reading Status before it is set, for instance after parsing XML with no Status element,
        /// throws InvalidOperationException; assigning null throws ArgumentNullException.
        /// </summary>
        public string Status { get => this.status ?? throw new InvalidOperationException("[NullGuard] Return value of property 'System.String IxsaLia.DataSync.WorkflowMax.WorkflowMaxClientResponse::Status()' is null."); set => this.status = value ?? throw new ArgumentNullException(nameof(value), "[NullGuard] Cannot set the value of property 'System.String IxsaLia.DataSync.WorkflowMax.WorkflowMaxClientResponse::Status()' to null."); }
        /// <summary>
        /// Same null rule as Status: a Response without a Clients wrapper leaves the field null, so
        /// reading this property throws rather than returning null.
        /// </summary>
        [XmlArrayItem("Client", typeof(WorkflowMaxClient))]
        public WorkflowMaxClient[] Clients { get => this.clients ?? throw new InvalidOperationException("[NullGuard] Return value of property 'IxsaLia.DataSync.WorkflowMax.WorkflowMaxClient[] IxsaLia.DataSync.WorkflowMax.WorkflowMaxClientResponse::Clients()' is null."); set => this.clients = value ?? throw new ArgumentNullException(nameof(value), "[NullGuard] Cannot set the value of property 'IxsaLia.DataSync.WorkflowMax.WorkflowMaxClient[] IxsaLia.DataSync.WorkflowMax.WorkflowMaxClientResponse::Clients()' to null."); }
    }
}
