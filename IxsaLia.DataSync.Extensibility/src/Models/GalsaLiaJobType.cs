/*
 * Maps a job type record from the lowercase JSON keys jobtypeid, description and jobtemplateid.
 */
using Newtonsoft.Json;

namespace IxsaLia.DataSync.Extensibility.Models
{
    public class GalsaLiaJobType
    {
        [JsonProperty("jobtypeid")]
        public int Id { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("jobtemplateid")]
        public int JobTemplateId { get; set; }
    }
}
