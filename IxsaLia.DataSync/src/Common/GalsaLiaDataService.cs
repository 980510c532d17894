/*
 * Caches five reference-data collections fetched through GalsaLiaClientProxy. For each collection,
 * a null field means not loaded: the first call fetches and stores the result, and later calls
 * return the stored value. InvalidateCache clears all five fields, so the next call to each
 * accessor fetches again. An empty collection counts as loaded, but a null result from the proxy
 * is fetched again next time.
 */
using System.Collections.Generic;
using IxsaLia.DataSync.Common;
using IxsaLia.DataSync.Extensibility;
using IxsaLia.DataSync.Extensibility.Models;
using NullGuard;

namespace IxsaLia.DataSync.Common
{
    public class GalsaLiaDataService : IGalsaLiaDataService
    {
        IEnumerable<GalsaLiaClient> _galsaLiaClients;
        IEnumerable<GalsaLiaJobStatus> _galsaLiaJobStatuses;
        IEnumerable<GalsaLiaJobType> _galsaLiaJobTypes;
        IEnumerable<GalsaLiaMemberHubDto> _galsaLiaMembersHub;
        IEnumerable<GalsaLiaMemberHNOPDto> _galsaLiaMembersHNOP;

        public IEnumerable<GalsaLiaClient> GalsaLiaClients()
        {
            if (_galsaLiaClients != null)
            {
                return _galsaLiaClients;
            }

            _galsaLiaClients = GalsaLiaClientProxy.GetClients();
            return _galsaLiaClients;
        }

        public IEnumerable<GalsaLiaJobStatus> GalsaLiaJobStatuses()
        {
            if (_galsaLiaJobStatuses != null)
            {
                return _galsaLiaJobStatuses;
            }

            _galsaLiaJobStatuses = GalsaLiaClientProxy.GetJobStatuses();
            return _galsaLiaJobStatuses;
        }

        public IEnumerable<GalsaLiaJobType> GalsaLiaJobTypes()
        {
            if (_galsaLiaJobTypes != null)
            {
                return _galsaLiaJobTypes;
            }

            _galsaLiaJobTypes = GalsaLiaClientProxy.GetJobTypes();
            return _galsaLiaJobTypes;
        }

        /// <summary>
        /// suppressError only affects the first fetch; once the value is cached, the flag is
        /// ignored.
        /// </summary>
        public IEnumerable<GalsaLiaMemberHubDto> GalsaLiaMembersHub(bool suppressError = false)
        {
            if (_galsaLiaMembersHub != null)
            {
                return _galsaLiaMembersHub;
            }

            _galsaLiaMembersHub = GalsaLiaClientProxy.GetMembers(suppressError);
            return _galsaLiaMembersHub;
        }

        /// <summary>
        /// Clears all five caches at once; clearing them one by one is not supported.
        /// </summary>
        public void InvalidateCache()
        {
            _galsaLiaClients = null;
            _galsaLiaMembersHub = null;
            _galsaLiaMembersHNOP = null;
            _galsaLiaJobStatuses = null;
            _galsaLiaJobTypes = null;
        }

        public IEnumerable<GalsaLiaMemberHNOPDto> GalsaLiaMembersHNOP(bool suppressError = false)
        {
            if (_galsaLiaMembersHNOP != null)
            {
                return _galsaLiaMembersHNOP;
            }

            _galsaLiaMembersHNOP = GalsaLiaClientProxy.GetMembersHNOP(suppressError);
            return _galsaLiaMembersHNOP;
        }
    }
}
