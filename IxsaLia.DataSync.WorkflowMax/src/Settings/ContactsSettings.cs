namespace IxsaLia.DataSync.WorkflowMax.Settings
{
    /// <summary>
    /// Workflow max user Settings
    /// </summary>
    public class ContactsSettings : WorkflowMaxSettings
    {
    }
}
