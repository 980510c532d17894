/*
 * Holds a task's code, description, partner, manager and open date from 'Task'-prefixed keys.
 * DateOpen is nullable, so an absent key stays null.
 */
namespace IxsaLia.DataSync.GreatSoft.Models
{
    using System;
    using Newtonsoft.Json;

    public class Task
    {
        [JsonProperty("TaskCode")]
        public string Code { get; set; }

        [JsonProperty("TaskDesc")]
        public string Desc { get; set; }

        [JsonProperty("TaskPartner")]
        public string Partner { get; set; }

        [JsonProperty("TaskManager")]
        public string Manager { get; set; }

        [JsonProperty("TaskDateOpen")]
        public DateTime? DateOpen { get; set; }
    }
}
