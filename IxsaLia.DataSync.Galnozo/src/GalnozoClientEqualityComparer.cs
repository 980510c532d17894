using System.Collections.Generic;
using Client = IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Client;

namespace IxsaLia.DataSync.Galnozo
{
    /// <summary>
    /// Two clients are the same when their GalnozoCode, the schema key, is the same.
    /// </summary>
    public class GalnozoClientEqualityComparer : IEqualityComparer<Client>
    {
        public bool Equals(Client x, Client y)
        {
            if (x == null || y == null)
            {
                return x == y;
            }

            return x.GalnozoCode == y.GalnozoCode;
        }

        public int GetHashCode(Client obj)
        {
            return obj.GalnozoCode.GetHashCode();
        }
    }
}
