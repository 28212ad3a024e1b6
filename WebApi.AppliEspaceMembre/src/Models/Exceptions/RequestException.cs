/*
 * HTTP request exception that also records a status code and a settable reason phrase.
 */
using System;
using System.Net;
using System.Net.Http;

namespace WebApi.AppliEspaceMembre.Models.Exceptions
{
    public class RequestException : HttpRequestException
    {
        public HttpStatusCode HttpCode { get; }

        public string ReasonPhrase { get; set; }

        /// <summary>
        /// Shorter constructors chain to the full one with null message and inner exception, so
        /// HttpCode is always set and ReasonPhrase starts null.
        /// </summary>
        public RequestException(HttpStatusCode code) : this(code, null, null) { }

        public RequestException(HttpStatusCode code, string message) : this(code, message, null) { }

        public RequestException(HttpStatusCode code, string message, Exception innerException) : base(message, innerException)
        {
            HttpCode = code;
        }
    }
}
