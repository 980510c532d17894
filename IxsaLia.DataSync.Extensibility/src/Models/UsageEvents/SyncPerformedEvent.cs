/*
 * Records a usage event for one sync run: which service ran, what kind of service it is, when it
 * ran and whether it was a preview.
 */
using System;
using System.Collections.Generic;
using IxsaLia.DataSync.Extensibility.DataStructures;

namespace IxsaLia.DataSync.Extensibility.Models.UsageEvents
{
    public class SyncPerformedEvent : UsageEvent
    {
        /// <summary>
        /// Name under which this event is identified.
        /// </summary>
        public const string EventName = "DataSync.SyncPerformedEvent";

        private readonly string _syncService;
        private readonly string _serviceKind;
        public SyncPerformedEvent(string syncService, ServiceKind serviceKind, DateTime syncDateTime,
            bool preview, SyncSource source,
            Dictionary<string, string> parameters = null) : base(source, parameters)
        {
            _syncService = syncService;
            // The enum is kept as the text of ToString, so ServiceKind exposes a string rather
            // than the enum.
            _serviceKind = serviceKind.ToString();
            SyncDateTime = syncDateTime;
            Preview = preview;
        }

        public string SyncService => _syncService;
        public string ServiceKind => _serviceKind;


        public DateTime SyncDateTime { get; }
        public bool Preview { get; }
    }
}
