/*
 * Nine method names; their implicit values run 0 to 8 in order, so reordering the members
 * renumbers them.
 */
namespace IxsaLia.DataSync.GreatSoft
{
    public enum MethodName
    {
        ClientInfo,
        ContactsByClientInfo,
        ClientLastEntrySum,
        EmployeeGenInfo,
        OfficeInfo,
        ServiceLineInfo,
        StdTaskGenInfo,
        TaskGenInfo,
        InvoiceInfo
    }
}
