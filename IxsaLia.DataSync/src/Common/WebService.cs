/*
 * Implements IWebService with general helpers: JSON and XML deserialization that reject a null
 * result, JSON serialization in compact or indented form, and synchronous REST calls over
 * HttpWebRequest. The short InvokeRESTService overload forwards to the full one as a GET with no
 * body and no extra headers. The full overload builds the URL and query string, adds headers, and
 * writes a UTF-8 body only for POST. It returns a CustomWebResponse for error statuses as well as
 * successes, and an empty one when a WebException carries no response.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using IxsaLia.DataSync.Extensibility;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using Serilog;

namespace IxsaLia.DataSync.Common
{
    public class WebService : IWebService
    {
        #region Public Members

        /// <summary>
        /// Reads the string with a default JsonSerializer. Input that yields null, such as the
        /// literal null or an empty string, throws InvalidOperationException instead of being
        /// returned.
        /// </summary>
        public T DeserializeJson<T>(string jsonString)
        {
            if (jsonString == null)
            {
                throw new ArgumentNullException(nameof(jsonString), "[NullGuard] jsonString is null.");
            }

            var serializer = new JsonSerializer();
            var reader = new JsonTextReader(new StringReader(jsonString));

            var result = serializer.Deserialize<T>(reader);

            if (result == null)
            {
                throw new InvalidOperationException("[NullGuard] Return value of method 'T IxsaLia.DataSync.Common.WebService::DeserializeJson(System.String)' is null.");
            }

            return result;
        }

        public T DeserializeXml<T>(string xmlString)
        {
            if (xmlString == null)
            {
                throw new ArgumentNullException(nameof(xmlString), "[NullGuard] xmlString is null.");
            }
            var serializer = new XmlSerializer(typeof(T));
            T result;

            using (var stringReader = new StringReader(xmlString))
            {
                // Setting XmlResolver to null stops the reader from loading external DTDs or
                // entities that the document refers to.
                using (var xmlReader = new XmlTextReader(stringReader) { XmlResolver = null })
                {
                    result = (T)serializer.Deserialize(xmlReader);
                }
            }

            if (result == null)
            {
                throw new InvalidOperationException("[NullGuard] Return value of method 'T IxsaLia.DataSync.Common.WebService::DeserializeXml(System.String)' is null.");
            }

            return result;
        }

        /// <summary>
        /// GET shortcut: passes an empty body and an empty header dictionary to the full overload,
        /// along with the user agent.
        /// </summary>
        public IWebResponse InvokeRESTService(string url, string path, IDictionary<string,string> parameters,string UserAgent = "" )
        {
            if (url == null)
            {
                throw new ArgumentNullException(nameof(url), "[NullGuard] url is null.");
            }
            if (path == null)
            {
                throw new ArgumentNullException(nameof(path), "[NullGuard] path is null.");
            }
            if (parameters == null)
            {
                throw new ArgumentNullException(nameof(parameters), "[NullGuard] parameters is null.");
            }
            if (UserAgent == null)
            {
                throw new ArgumentNullException(nameof(UserAgent), "[NullGuard] UserAgent is null.");
            }

            return InvokeRESTService(url, path, parameters, "GET", string.Empty, new Dictionary<string, string>(), UserAgent) ?? throw new InvalidOperationException("[NullGuard] Return value of method 'IxsaLia.DataSync.Extensibility.IWebResponse IxsaLia.DataSync.Common.WebService::InvokeRESTService(System.String,System.String,System.Collections.Generic.IDictionary`2<System.String,System.String>,System.String)' is null.");
        }

        public IWebResponse InvokeRESTService(string url, string path, IDictionary<string, string> parameters, string method, string content, IDictionary<string,string> headers,string UserAgent = "", string ContentType = "" )
        {
            if (url == null)
            {
                throw new ArgumentNullException(nameof(url), "[NullGuard] url is null.");
            }
            if (path == null)
            {
                throw new ArgumentNullException(nameof(path), "[NullGuard] path is null.");
            }
            if (parameters == null)
            {
                throw new ArgumentNullException(nameof(parameters), "[NullGuard] parameters is null.");
            }
            if (method == null)
            {
                throw new ArgumentNullException(nameof(method), "[NullGuard] method is null.");
            }
            if (content == null)
            {
                throw new ArgumentNullException(nameof(content), "[NullGuard] content is null.");
            }
            if (headers == null)
            {
                throw new ArgumentNullException(nameof(headers), "[NullGuard] headers is null.");
            }
            if (UserAgent == null)
            {
                throw new ArgumentNullException(nameof(UserAgent), "[NullGuard] UserAgent is null.");
            }
            if (ContentType == null)
            {
                throw new ArgumentNullException(nameof(ContentType), "[NullGuard] ContentType is null.");
            }

            var requestURL = url + path;

            if (parameters?.Count > 0)
            {
                var requestParameters = string.Empty;
                foreach (var parameter in parameters.Keys)
                {
                    // The first key is prefixed with "?" and each later key with "&".
                    if (string.IsNullOrEmpty(requestParameters))
                    {
                        requestParameters += "?";
                    }
                    else
                    {
                        requestParameters += "&";
                    }

                    requestParameters = requestParameters + parameter + "=" + parameters[parameter];
                }

                if (!(string.IsNullOrEmpty(requestParameters)))
                {
                    requestURL = url + path + requestParameters;
                }
            }

            var webRequest = (HttpWebRequest)WebRequest.Create(requestURL);
            webRequest.Method = method;
            // ContentLength starts at 0 so a request without a body declares an empty one; it is
            // replaced below only when a POST body is written.
            webRequest.ContentLength = 0;
            webRequest.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;

            if(headers != null)
            {
                foreach (var key in headers.Keys)
                {
                    // HttpWebRequest refuses restricted headers such as User-Agent and
                    // Content-Type through Headers.Add; those are set from the UserAgent and
                    // ContentType parameters instead.
                    webRequest.Headers.Add(key,headers[key]);
                }
            }
            if (!(string.IsNullOrEmpty(ContentType)))
            {
                webRequest.ContentType = ContentType;
            }

            // Content is sent only when the method is exactly "POST"; any other method, including
            // "post" in lower case, ignores it. The length is the UTF-8 byte count, e.g. "é"
            // counts as 2.
            if (method == "POST" && !string.IsNullOrEmpty(content))
            {
                var bytes = Encoding.UTF8.GetBytes(content);

                webRequest.ContentLength = bytes.Length;
                var outputStream = webRequest.GetRequestStream();
                outputStream.Write(bytes, 0, bytes.Length);
                outputStream.Close();
            }

            if (!(string.IsNullOrEmpty(UserAgent)))
            {
                webRequest.UserAgent = UserAgent;
            }
            HttpWebResponse webResponse = null;

            try
            {
                try
                {
                    // GetResponse throws WebException for error statuses such as 404 or 500, and
                    // that exception's Response still holds the server's answer, so status and
                    // body are returned as for a success.
                    webResponse = (HttpWebResponse)webRequest.GetResponse();
                }
                catch (WebException exception)
                {
                    webResponse = (HttpWebResponse)exception.Response;
                }
                var result = string.Empty;
                if (webResponse != null)
                {
                    // Only line feeds are removed, e.g. "{\n}" becomes "{}"; carriage returns stay
                    // in the content.
                    result = new StreamReader(webResponse.GetResponseStream()).ReadToEnd().Replace("\n", string.Empty);

                    return new CustomWebResponse
                    {
                        StatusCode = webResponse.StatusCode,
                        Content = result
                    };
                }

                // With no response at all, a CustomWebResponse with its default status and content
                // is returned.
                return new CustomWebResponse();
            }
            finally
            {
                // Runs on both return paths, closing the response so its connection is released.
                webResponse?.Close();
            }
        }

        /// <summary>
        /// IgnoreNullValues selects indented output with null properties left out; otherwise the
        /// output is compact and nulls are written as null.
        /// </summary>
        public string SerializeJson(object objectToSerialize, bool IgnoreNullValues = false)
        {
            if (objectToSerialize == null)
            {
                throw new ArgumentNullException(nameof(objectToSerialize), "[NullGuard] objectToSerialize is null.");
            }

            return IgnoreNullValues ? JsonConvert.SerializeObject(objectToSerialize, Newtonsoft.Json.Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }) ?? throw new InvalidOperationException("[NullGuard] Return value of method 'System.String IxsaLia.DataSync.Common.WebService::SerializeJson(System.Object,System.Boolean)' is null.") : JsonConvert.SerializeObject(objectToSerialize) ?? throw new InvalidOperationException("[NullGuard] Return value of method 'System.String IxsaLia.DataSync.Common.WebService::SerializeJson(System.Object,System.Boolean)' is null.");
        }
        #endregion
    }
}
