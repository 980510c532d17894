namespace IxsaLia.DataSync.WorkflowMax.Settings
{
    /// <summary>
    /// Workflow max user Settings
    /// </summary>
    public class JobsSettings : WorkflowMaxSettings
    {
        /// <summary>
        /// Not checked by AnyInvalidProperty; defaults to zero.
        /// </summary>
        public int DefaultLocation { get; set; }
    }
}
