/*
 * Maps a job status record whose JSON keys are jobstatusid and statustype; RowId and Description
 * bind by property name.
 */
using System;
using Newtonsoft.Json;

namespace IxsaLia.DataSync.Extensibility.Models
{
    public class GalsaLiaJobStatus
    {
        [JsonProperty("jobstatusid")]
        public int Id { get; set; }

        [JsonProperty("statustype")]
        public int Type { get; set; }

        public int RowId { get; set; }
        public string Description { get; set; }
    }
}
