namespace IxsaLia.DataSync.GreatSoft.Models
{
    /// <summary>
    /// Nested in InvoiceInfo; no reply key of its own is read yet.
    /// </summary>
    public class Address
    {
    }
}
