using System;
using IxsaLia.Core.Helpers;
using IxsaLia.DataSync.Extensibility;
using IxsaLia.DataSync.Extensibility.Models.UsageEvents;
using Keen.Core;
using NullGuard;

namespace IxsaLia.DataSync.Common
{
    internal class DesktopSyncUsageReporter : IUsageReporter
    {
        private const string MachineNameKey = "MachineName";
        private const string WindowsUserKey = "WindowsUser";
        private const string IdentifierKey = "Identifier";
        private const string FirmNameKey = "FirmName";

        private readonly KeenClient _keenClient;
        private readonly string _identifier;
        private readonly string _machineName;
        private readonly string _windowsUser;
        private readonly string _appVersion;
        private readonly string _firmName;

        /// <summary>
        /// All context values are captured here, so a firm name changed in settings later is not
        /// seen by this instance.
        /// </summary>
        public DesktopSyncUsageReporter(KeenClient keenClient, string identifier)
        {
            _keenClient = keenClient;
            _identifier = identifier.Obfuscate();
            _machineName = Environment.MachineName.Obfuscate();
            _windowsUser = Environment.UserName.Obfuscate();
            _appVersion = typeof(CoreServices).Assembly.GetName().Version.ToString();
            _firmName = SettingsAccess.FirmName.Obfuscate();
        }

        public void ReportSyncPerformed(SyncPerformedEvent @event)
        {
            if (@event is null)
            {
                throw new ArgumentNullException(nameof(@event));
            }

            ApplyBaseParams(@event);
            // ApplyBaseParams must run first so the stored event carries the base parameters.
            _keenClient.AddEvent("DataSync.SyncPerformedEvent", @event);
        }
        
        /// <summary>
        /// Each key is added only when missing, so a value the caller already set, such as its own
        /// FirmName, is kept. ConsumingAppVersion, by contrast, is always overwritten.
        /// </summary>
        private void ApplyBaseParams(UsageEvent @event)
        {
            if (!@event.Parameters.ContainsKey(MachineNameKey))
            {
                @event.Parameters.Add(MachineNameKey, _machineName);
            }

            if (!@event.Parameters.ContainsKey(WindowsUserKey))
            {
                @event.Parameters.Add(WindowsUserKey, _windowsUser);
            }

            if (!@event.Parameters.ContainsKey(IdentifierKey))
            {
                @event.Parameters.Add(IdentifierKey, _identifier);
            }

            if (!@event.Parameters.ContainsKey(FirmNameKey))
            {
                @event.Parameters.Add(FirmNameKey, _firmName);
            }

            @event.ConsumingAppVersion = _appVersion;
        }
    }
}
