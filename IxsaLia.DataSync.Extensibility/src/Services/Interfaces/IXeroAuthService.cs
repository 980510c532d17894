namespace IxsaLia.DataSync.Extensibility.Services.Interfaces
{
    /// <summary>
    /// Marker of the Xero sign-in service (XeroAuthService).
    /// </summary>
    public interface IXeroAuthService
    {
    }
}
