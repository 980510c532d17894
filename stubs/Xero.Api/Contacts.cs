// Stand-in for Xero.Api's contacts endpoint and contact model: only what IxsaLia.DataSync.XeroExtensions calls.
using System;
using System.Collections.Generic;
using Xero.Api.Core.Model;

namespace Xero.Api.Core.Endpoints
{
    public interface IContactsEndpoint
    {
        IContactsEndpoint Page(int page);
        IContactsEndpoint ModifiedSince(DateTime modified);
        IEnumerable<Contact> Find();
    }
}

namespace Xero.Api.Core.Model
{
    public class Contact
    {
    }
}
