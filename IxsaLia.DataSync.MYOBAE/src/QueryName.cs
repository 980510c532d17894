/*
 * Names three queries as enum values, numbered from 0 in declared order.
 */
namespace IxsaLia.DataSync.MYOBAE
{
    public enum QueryName
    {
        GetContacts,
        GetExtraFieldByClientCode,
        GetExtraFieldByContactId
    }
}
