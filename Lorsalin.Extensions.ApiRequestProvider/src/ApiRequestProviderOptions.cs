using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;

namespace Lorsalin.Extensions.ApiRequestProvider
{
    public class ApiRequestProviderOptions
    {
        /// <summary>
        /// Camel case names apply both to request bodies and to response and error parsing.
        /// </summary>
        public JsonSerializerSettings SerializerSettings { get; set; } = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver()
        };

        /// <summary>
        /// Measured from the start of each request made without a cancellation token.
        /// </summary>
        public TimeSpan DefaultTimeout { get; set; } = TimeSpan.FromSeconds(120);
    }

    public sealed class ApiRequestProviderOptions<TService> : ApiRequestProviderOptions
    { }
}
