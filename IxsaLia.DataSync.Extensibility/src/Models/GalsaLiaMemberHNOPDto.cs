/*
 * Maps a member record with snake_case JSON keys such as member_id and login_name, reading the
 * administrator flag through a custom boolean converter.
 */
using IxsaLia.DataSync.Extensibility.Converters;
using Newtonsoft.Json;

namespace IxsaLia.DataSync.Extensibility.Models
{
    public class GalsaLiaMemberHNOPDto
    {
        [JsonProperty("member_id")]
        public int MemberId { get; set; }
        /// <summary>
        /// The administrator flag goes through GalsaLiaBooleanConverter rather than the default bool
        /// parsing.
        /// </summary>
        [JsonConverter(typeof(GalsaLiaBooleanConverter))]
        [JsonProperty("is_administrator")]
        public bool IsAdministrator { get; set; }
        /// <summary>
        /// Email, Name and Initials have no attribute, so Newtonsoft binds them by property name,
        /// matching JSON keys without regard to case.
        /// </summary>
        public string Email { get; set; }
        public string Name { get; set; }
        [JsonProperty("login_name")]
        public string LoginName { get; set; }
        public string Initials { get; set; }

    }
}
