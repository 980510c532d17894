/*
 * Maps a member record with camelCase JSON keys; unlike the snake_case member model, its
 * administrator flag uses Newtonsoft's default bool parsing.
 */
using Newtonsoft.Json;

namespace IxsaLia.DataSync.Extensibility.Models
{
    public class GalsaLiaMemberHubDto
    {
        [JsonProperty("memberId")]
        public int MemberId { get; set; }
        [JsonProperty("isAdministrator")]
        public bool IsAdministrator { get; set; }
        [JsonProperty("email")]
        public string Email { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("loginName")]
        public string LoginName { get; set; }
        [JsonProperty("initials")]
        public string Initials { get; set; }
    }
}
