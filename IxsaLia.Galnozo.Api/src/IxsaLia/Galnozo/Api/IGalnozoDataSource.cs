/*
 * Defines an asynchronous client lookup that takes a caller-supplied function for reshaping a
 * client query.
 */
using IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace IxsaLia.Galnozo.Api
{
    /// <summary>
    /// Receives a client query and returns a query over the same type, for example with filtering
    /// or ordering added.
    /// </summary>
    public delegate IQueryable<Client> QueryMutator(IQueryable<Client> query);

    public interface IGalnozoDataSource
    {
        Task<IList<Client>> QueryClientsAsync(QueryMutator queryMutator);
    }
}
