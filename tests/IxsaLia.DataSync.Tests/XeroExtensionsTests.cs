/*
 * Tests two extension methods with hand-written fakes. GetContactsPage must call ModifiedSince
 * only when a date is given, then Page and Find in that order. WillExpireSoon must treat a token
 * as expiring when ExpiresAt is less than fifteen minutes after the given time. FakeContacts
 * records each call as text so that the order can be compared.
 */
using System;
using System.Collections.Generic;
using IxsaLia.DataSync.Xero.Extensions;
using Xero.Api.Core.Endpoints;
using Xero.Api.Core.Model;
using Xero.Api.Infrastructure.Interfaces;
using Xunit;

namespace IxsaLia.DataSync.Tests
{
    public class XeroExtensionsTests
    {
        private sealed class FakeContacts : IContactsEndpoint
        {
            public readonly List<string> Calls = new List<string>();
            public readonly Contact[] Contacts = { new Contact(), new Contact() };

            /// <summary>
            /// Each fake method returns this, so chained calls all land on the same instance and
            /// its Calls list.
            /// </summary>
            public IContactsEndpoint Page(int page) { Calls.Add("Page " + page); return this; }
            public IContactsEndpoint ModifiedSince(DateTime modified) { Calls.Add("Since " + modified.ToString("s")); return this; }
            public IEnumerable<Contact> Find() { Calls.Add("Find"); return Contacts; }
        }

        private sealed class FakeToken : IToken
        {
            public DateTime? ExpiresAt { get; set; }
        }

        [Fact]
        public void GetContactsPageFiltersByModifiedSinceOnlyWhenGiven()
        {
            var all = new FakeContacts();
            // The array from Find comes back unchanged, and with a null date no ModifiedSince call
            // is recorded.
            Assert.Equal(all.Contacts, all.GetContactsPage(2, null));
            Assert.Equal(new[] { "Page 2", "Find" }, all.Calls);

            var changed = new FakeContacts();
            changed.GetContactsPage(3, new DateTime(2024, 5, 1, 8, 30, 0));
            Assert.Equal(new[] { "Since 2024-05-01T08:30:00", "Page 3", "Find" }, changed.Calls);
        }

        [Fact]
        public void WillExpireSoonWithinFifteenMinutes()
        {
            var now = new DateTime(2024, 5, 1, 10, 0, 0, DateTimeKind.Utc);
            // Fourteen minutes ahead counts as soon and exactly fifteen does not; a token with no
            // ExpiresAt never counts as expiring.
            Assert.True(new FakeToken { ExpiresAt = now.AddMinutes(14) }.WillExpireSoon(now));
            Assert.False(new FakeToken { ExpiresAt = now.AddMinutes(15) }.WillExpireSoon(now));
            Assert.False(new FakeToken().WillExpireSoon(now));
        }
    }
}
