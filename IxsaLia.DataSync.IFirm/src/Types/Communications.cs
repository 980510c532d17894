/*
 * Holds a set of contact-channel strings that Newtonsoft.Json fills from, and writes back to, a
 * JSON object, with each JsonProperty attribute fixing the JSON key its property reads and writes.
 * Every property simply gets or sets its own private field, so values keep whatever text the JSON
 * held: no trimming, format check or conversion happens here.
 */
using Newtonsoft.Json;

namespace IxsaLia.DataSync.IFirm.Types
{
    public class Communications
    {
        /// <summary>
        /// Backing fields start as null, and stay null for any key that is absent from the JSON
        /// being read.
        /// </summary>
        private string workphone;
        private string homephone;
        private string fax;
        private string cell;
        private string email;
        private string linkedin;
        private string skypeId;
        private string twitterId;
        private string webAddress;

        /// <summary>
        /// The JSON key comes from this attribute rather than the property name, so renaming the C#
        /// property keeps the wire format, while editing the string changes which key is read and
        /// written.
        /// </summary>
        [JsonProperty(PropertyName = "workphone")]
        public string Workphone
        {
            get
            {
                return this.workphone;
            }
            set
            {
                this.workphone = value;
            }
        }

        [JsonProperty(PropertyName = "homephone")]
        public string Homephone
        {
            get
            {
                return this.homephone;
            }
            set
            {
                this.homephone = value;
            }
        }

        [JsonProperty(PropertyName = "fax")]
        public string Fax
        {
            get
            {
                return this.fax;
            }
            set
            {
                this.fax = value;
            }
        }

        [JsonProperty(PropertyName = "cell")]
        public string Cell
        {
            get
            {
                return this.cell;
            }
            set
            {
                this.cell = value;
            }
        }

        /// <summary>
        /// Accepted as any string, including empty or not an address at all, because the setter
        /// stores the value unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "email")]
        public string Email
        {
            get
            {
                return this.email;
            }
            set
            {
                this.email = value;
            }
        }

        [JsonProperty(PropertyName = "linkedin")]
        public string Linkedin
        {
            get
            {
                return this.linkedin;
            }
            set
            {
                this.linkedin = value;
            }
        }

        /// <summary>
        /// The wire key uses an underscore ("skype_id"), unlike the run-together keys above, so it
        /// must be kept exactly as written for matching.
        /// </summary>
        [JsonProperty(PropertyName = "skype_id")]
        public string SkypeId
        {
            get
            {
                return this.skypeId;
            }
            set
            {
                this.skypeId = value;
            }
        }

        /// <summary>
        /// Also an underscore key, "twitter_id", which differs from the C# name TwitterId.
        /// </summary>
        [JsonProperty(PropertyName = "twitter_id")]
        public string TwitterId
        {
            get
            {
                return this.twitterId;
            }
            set
            {
                this.twitterId = value;
            }
        }

        /// <summary>
        /// The key "web_address" is matched by Newtonsoft's name lookup, and with default
        /// serializer settings a null value is still written out as null.
        /// </summary>
        [JsonProperty(PropertyName = "web_address")]
        public string WebAddress
        {
            get
            {
                return this.webAddress;
            }
            set
            {
                this.webAddress = value;
            }
        }
    }
}
