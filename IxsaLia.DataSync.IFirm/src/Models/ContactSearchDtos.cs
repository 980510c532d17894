using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace IxsaLia.DataSync.iFirm.Models
{
    /// <summary>One search hit; the search selects only Id and LastChangedUtc.</summary>
    public class ContactIdDto
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("lastChangedUtc")]
        public DateTime LastChangedUtc { get; set; }
    }

    /// <summary>A search page: <c>{"count":n,"contacts":[..]}</c>.</summary>
    public class ClientSearchDto
    {
        [JsonProperty("count")]
        public int Count { get; set; }

        [JsonProperty("contacts")]
        public List<ContactIdDto> Contacts { get; set; }
    }

    /// <summary>The reply to a contact read: <c>{"contact":{..}}</c>.</summary>
    public class GetContactDto
    {
        [JsonProperty("contact")]
        public ContactDto Contact { get; set; }
    }
}
