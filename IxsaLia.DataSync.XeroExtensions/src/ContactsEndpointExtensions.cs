/*
 * Fetches one page of Xero contacts as a list, narrowing the results to contacts modified since a
 * given time when one is supplied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xero.Api.Core.Endpoints;
using Xero.Api.Core.Model;

namespace IxsaLia.DataSync.Xero.Extensions
{
    public static class ContactsEndpointExtensions
    {
        public static List<Contact> GetContactsPage(this IContactsEndpoint contacts, int page, DateTime? modifiedSince)
        {
            if (contacts == null) throw new ArgumentNullException(nameof(contacts));

            // A null modifiedSince skips the ModifiedSince filter entirely.
            return (modifiedSince == null ? contacts.Page(page).Find() : contacts.ModifiedSince(modifiedSince.Value).Page(page).Find()).ToList();
        }
    }
}
