/*
 * Data holder implementing IWebResponse with a response body and an HTTP status code.
 */
using System.Net;
using IxsaLia.DataSync.Extensibility;
using NullGuard;

namespace IxsaLia.DataSync.Common
{
    public class CustomWebResponse : IWebResponse
    {
        public string Content { get; set; }

        public HttpStatusCode StatusCode { get; set; }
    }
}
