/*
 * Configuration for reaching VDataServices: a base Uri, a client id and secret, an API key, and
 * two cache key strings named for a bearer token and a customer API value.
 */
using System;

namespace Lorsalin.WebApi.MonVehicule.Services.Settings
{
    public class VDataServicesSettings
    {
        public Uri BaseUri { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string ApiKey { get; set; }
        public string BearerTokenCacheKey { get; set; }
        public string CustomerApiCacheKey { get; set; }
    }
}
