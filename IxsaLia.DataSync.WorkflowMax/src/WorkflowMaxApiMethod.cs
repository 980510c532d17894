/*
 * Names the WorkflowMax API operations: client, custom-field, job and staff lists and lookups.
 */
#pragma warning disable 1591

namespace IxsaLia.DataSync.WorkflowMax
{
    public enum WorkflowMaxApiMethod
    {
        ClientList,
        ClientGet,
        CustomFieldsDefinition,
        ClientCustomFieldValues,
        JobsCurrent,
        JobsList,
        JobGet,
        JobCustomFieldValues,
        StaffList
    }
}
