/*
 * Gives each TService its own provider type, whose constructor receives that service's registered
 * ApiRequestProviderOptions<TService>.
 */
using System.Net.Http;

namespace Lorsalin.Extensions.ApiRequestProvider
{
    public class ApiRequestProvider<TService> : ApiRequestProvider, IApiRequestProvider<TService>
    {
        public ApiRequestProvider(HttpClient httpClient, ApiRequestProviderOptions<TService> options)
            : base(httpClient, options)
        { }
    }
}
