/*
 * Lists the nine XPM API operations: client list and get, custom-field definitions, client and job
 * custom-field values, current and full job lists, job get and staff list.
 */
using IxsaLia.DataSync.Extensibility.DataStructures;
using IxsaLia.DataSync.Extensibility.Extensions;
using IxsaLia.DataSync.Extensibility.Services;
using IxsaLia.DataSync.XeroPracticeManager.Configuration;
using IxsaLia.DataSync.XeroPracticeManager.Settings;
using Serilog;
using System.Xml.Serialization;

namespace IxsaLia.DataSync.XeroPracticeManager
{
    public enum XpmApiMethod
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
