/*
 * MEF-exported container for the services the sync plugins use. Contacts and jobs plugins are
 * supplied by MEF ImportMany with recomposition allowed, so those arrays can be replaced after
 * startup. The web, dialog, settings and data services are created in the constructor. Services
 * merges both plugin lists into one sequence, and Instance gives a lazily created shared object.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using IxsaLia.DataSync.Extensibility;
using NullGuard;

namespace IxsaLia.DataSync.Common
{
    [Export(typeof(ICoreServices))]
    public class CoreServices : ICoreServices
    {
        private static CoreServices _instance;

        [ImportMany(typeof(IContactsService), AllowRecomposition = true)]
        public IContactsService[] ContactsServices { get; set; }

        public IGalsaLiaDataService GalsaLiaDataService { get; private set; }

        [ImportMany(typeof(IJobsService), AllowRecomposition = true)]
        public IJobsService[] JobsServices { get; set; }

        public IMessageDialogService MessageDialogService { get; private set; }

        /// <summary>
        /// Union drops duplicate references and throws if either array is still null, for example
        /// before composition has filled the imports.
        /// </summary>
        public IEnumerable<ISyncServicePlugin> Services => ContactsServices.Union<ISyncServicePlugin>(JobsServices);

        public ISettingsService SettingsService { get; private set; }

        public bool SilentMode { get; set; }

        public int WorkFlowMaxCommitSize { get; set; }

        public IWebService WebService { get; private set; }

        public IUsageReporter UsageReporter { get; set; }

        /// <summary>
        /// Created on first access and not locked, so two threads arriving at once can each
        /// construct an instance.
        /// </summary>
        public static CoreServices Instance => _instance ?? (_instance = new CoreServices());

        public CoreServices()
        {
            WebService = new WebService();
            MessageDialogService = new MessageDialogService();
            SettingsService = new SettingsService();
            GalsaLiaDataService = new GalsaLiaDataService();
        }
    }
}
