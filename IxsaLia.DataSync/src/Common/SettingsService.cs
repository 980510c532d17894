/*
 * Supplies contact and job field definitions and per-service settings through GalsaLiaClientProxy.
 * Each field collection is loaded on its first request and kept; a null result is loaded again on
 * the next request. GetServiceSettings is not cached and calls the proxy every time.
 */
using System.Threading.Tasks;
using IxsaLia.DataSync.Common;
using IxsaLia.DataSync.Extensibility;
using IxsaLia.DataSync.Extensibility.DataStructures;
using IxsaLia.DataSync.Extensibility.Models;
using NullGuard;

namespace IxsaLia.DataSync.Common
{
    public class SettingsService : ISettingsService
    {
        FieldCollection _galsaLiaContactFields;

        private void LoadGalsaLiaContactFields()
        {
            // The fetch runs on a thread-pool task, but Wait blocks the caller until it finishes.
            // Any proxy exception arrives wrapped in an AggregateException.
            var task = Task.Factory.StartNew(
                () => _galsaLiaContactFields = GalsaLiaClientProxy.GetContactFields());
            task.Wait();
        }

        FieldCollection _galsaLiaJobFields;

        private void LoadGalsaLiaJobFields()
        {
            var task = Task.Factory.StartNew(
                () => _galsaLiaJobFields = GalsaLiaClientProxy.GetJobFields());
            task.Wait();
        }

        /// <summary>
        /// Two threads calling at once can both see null and both load; the last assignment wins.
        /// </summary>
        public FieldCollection GetGalsaLiaContactFields()
        {
            if (_galsaLiaContactFields == null)
            {
                LoadGalsaLiaContactFields();
            }

            return _galsaLiaContactFields;
        }

        public FieldCollection GetGalsaLiaJobFields()
        {
            if (_galsaLiaJobFields == null)
            {
                LoadGalsaLiaJobFields();
            }

            return _galsaLiaJobFields;
        }

        public ServiceSettings GetServiceSettings(int serviceId)
        {
            return GalsaLiaClientProxy.GetServiceSettings(serviceId);
        }

    }
}
