/*
 * Lists the iFirm calls that Helpers.GetiFirmRequest turns into a GET path.
 */
namespace IxsaLia.DataSync.IFirm
{
    public enum MethodName
    {
        ListActiveUsers,
        GetContactById,
        SearchContact,
        GetContactGroupByContactId
    }
}
