/*
 * Maps a token response: the access token and client id, plus the expiry time read from the
 * '.expires' key.
 */
namespace IxsaLia.DataSync.GreatSoft.Models.Authorization
{
    using System;
    using Newtonsoft.Json;

    public class Token
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("client_id")]
        public string ClientId { get; set; }

        [JsonProperty(".expires")]
        public DateTime Expires { get; set; }
    }
}
