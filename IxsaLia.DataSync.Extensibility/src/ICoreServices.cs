/*
 * Declares the contracts between the host and its plug-ins. ICoreServices exposes a dialog service
 * and a settings service, and the other interfaces cover GalsaLia member data, usage reporting and
 * web access. IWebService and IWebResponse declare no members.
 */
using System.Collections.Generic;
using System.Windows;
using IxsaLia.DataSync.Extensibility.DataStructures;
using IxsaLia.DataSync.Extensibility.Models;
using IxsaLia.DataSync.Extensibility.Models.UsageEvents;

namespace IxsaLia.DataSync.Extensibility
{
    /// <summary>
    /// The host's services that the program hands to every plug-in.
    /// </summary>
    public interface ICoreServices
    {
        IMessageDialogService MessageDialogService { get; }
        ISettingsService SettingsService { get; }
    }

    public interface ISettingsService
    {
        /// <summary>
        /// Settings are looked up per service id, which is the same id that
        /// ISyncServicePlugin.DoRefresh and UiSettingsControl take.
        /// </summary>
        ServiceSettings GetServiceSettings(int serviceId);
        FieldCollection GetGalsaLiaContactFields();
        FieldCollection GetGalsaLiaJobFields();
    }

    public interface IMessageDialogService
    {
        /// <summary>
        /// The parameters follow the WPF MessageBox.Show overload. defaultResult may be left out
        /// and is then MessageBoxResult.None.
        /// </summary>
        MessageBoxResult InvokeShow(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage image, MessageBoxResult defaultResult = MessageBoxResult.None);
    }

    public interface IGalsaLiaDataService
    {
        void InvalidateCache();
        /// <summary>
        /// suppressError defaults to false in both member reads.
        /// </summary>
        IEnumerable<GalsaLiaMemberHubDto> GalsaLiaMembersHub(bool suppressError = false);
        IEnumerable<GalsaLiaMemberHNOPDto> GalsaLiaMembersHNOP(bool suppressError = false);
    }

    public interface IUsageReporter
    {
        void ReportSyncPerformed(SyncPerformedEvent @event);
    }

    public interface IWebService
    {
    }

    public interface IWebResponse
    {
    }
}
