using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net;

namespace Lorsalin.Extensions.WebApi.Models
{
    /// <summary>
    /// Représente une exception HTTP levée à l'appel d'une API REST (cf. <see cref="HttpStatusCode"/>).
    /// </summary>
    public class HttpStatusException : Exception
    {
        public object Details { get; private set; }
        public HttpStatusCode StatusCode { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpStatusException"/> class.
        /// </summary>
        public HttpStatusException(object details, HttpStatusCode statusCode = HttpStatusCode.InternalServerError)
            : base( $@"Une erreur HTTP {(int)statusCode} {statusCode} s'est produite.
Détails :
{ JsonConvert.SerializeObject(details, Formatting.Indented) }" )
        {
            Details = details;
            StatusCode = statusCode;
        }
        /// <summary>
        /// Details arrive as a JObject or JArray after deserialization; the first call converts
        /// them and caches the result in Details.
        /// </summary>
        public TError GetErrorDetails<TError>()
        {
            switch (Details)
            {
                // After this conversion Details holds a TError, so a later call with an unrelated
                // type no longer sees JSON and returns default.
                case JContainer e: return (TError)(Details = e.ToObject<TError>());
                case TError e: return e;
                // Null details, or details of another type, give default(TError) rather than an
                // exception.
                default: return default(TError);
            }
        }
    }
}
