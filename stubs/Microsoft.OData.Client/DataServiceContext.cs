// Stand-in for Microsoft.OData.Client's DataServiceContext and the small types around it
// (Microsoft.OData.Client is served for net8 only). The context keeps the service root, hands out
// root queries on entity sets and raises SendingRequest2 before each request it sends.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.OData;

namespace Microsoft.OData.Client
{
    public enum ODataProtocolVersion
    {
        V4
    }

    public class DataServiceContext
    {
        private static readonly HttpClient Http = new HttpClient();

        /// <summary>
        /// protocolVersion is ignored here; the library keeps it as MaxProtocolVersion.
        /// </summary>
        public DataServiceContext(Uri serviceRoot, ODataProtocolVersion protocolVersion)
        {
            BaseUri = serviceRoot.AbsoluteUri.EndsWith("/") ? serviceRoot : new Uri(serviceRoot.AbsoluteUri + "/");
        }

        internal Uri BaseUri { get; }

        public event EventHandler<SendingRequest2EventArgs> SendingRequest2;

        public DataServiceQuery<T> CreateQuery<T>(string entitySetName)
        {
            return new DataServiceQuery<T>(this, entitySetName);
        }

        internal Task<HttpResponseMessage> SendAsync(HttpRequestMessage request)
        {
            SendingRequest2?.Invoke(this, new SendingRequest2EventArgs(new HttpRequestMessageAdapter(request)));
            return Http.SendAsync(request);
        }
    }

    public class SendingRequest2EventArgs : EventArgs
    {
        public SendingRequest2EventArgs(IODataRequestMessage requestMessage)
        {
            RequestMessage = requestMessage;
        }

        public IODataRequestMessage RequestMessage { get; }
    }

    internal class HttpRequestMessageAdapter : IODataRequestMessage
    {
        private readonly HttpRequestMessage _request;

        public HttpRequestMessageAdapter(HttpRequestMessage request)
        {
            _request = request;
        }

        public IEnumerable<KeyValuePair<string, string>> Headers =>
            _request.Headers.Select(h => new KeyValuePair<string, string>(h.Key, string.Join(",", h.Value)));

        public Uri Url
        {
            get => _request.RequestUri;
            set => _request.RequestUri = value;
        }

        public string Method
        {
            get => _request.Method.Method;
            set => _request.Method = new HttpMethod(value);
        }

        public string GetHeader(string headerName)
        {
            return _request.Headers.TryGetValues(headerName, out var values) ? string.Join(",", values) : null;
        }

        public void SetHeader(string headerName, string headerValue)
        {
            _request.Headers.Remove(headerName);
            if (headerValue != null)
            {
                _request.Headers.TryAddWithoutValidation(headerName, headerValue);
            }
        }

        public Stream GetStream()
        {
            // This throws; the library's request messages return the request body stream instead.
            throw new NotSupportedException();
        }
    }

    public class BaseEntityType
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class OriginalNameAttribute : Attribute
    {
        public OriginalNameAttribute(string originalName)
        {
            OriginalName = originalName;
        }

        public string OriginalName { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class KeyAttribute : Attribute
    {
        /// <summary>
        /// keyName is dropped here; the library's KeyAttribute keeps it in KeyNames.
        /// </summary>
        public KeyAttribute(string keyName)
        {
        }
    }

    public static class Serializer
    {
        public static string GetKeyString(DataServiceContext context, Dictionary<string, object> keyValues)
        {
            // This throws; the library formats the given key values into the key text of a URI.
            throw new NotSupportedException();
        }
    }
}
