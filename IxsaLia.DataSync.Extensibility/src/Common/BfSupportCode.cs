// Stands in for the vendor's support-code check. The rule that accepts a code is the vendor's and
// is not part of this code, so nothing here accepts one: every code is refused, and the user is
// told to contact the vendor, as the support-code page says.
namespace IxsaLia.DataSync.Extensibility.Common
{
    public static class BfSupportCode
    {
        public static bool CheckSupportCode(string supportCode)
        {
            return false;
        }
    }
}
