/*
 * Registers a provider for one TService: builds its options, lets the caller edit them, stores
 * them as a singleton and adds a typed HttpClient mapping IApiRequestProvider<TService> to
 * ApiRequestProvider<TService>. The second overload passes an empty client setup.
 */
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Net.Http;

namespace Lorsalin.Extensions.ApiRequestProvider
{
    public static class ApiRequestProviderExtensions
    {
        public static IHttpClientBuilder AddApiRequestProvider<TService>(
            this IServiceCollection services,
            Action<HttpClient> configureClient,
            Action<ApiRequestProviderOptions<TService>> optionsBuilder = null)
        {
            var options = new ApiRequestProviderOptions<TService>();
            optionsBuilder?.Invoke(options);
            // Registered under the generic options type, so one TService's options never reach
            // another's provider.
            services.AddSingleton(options);
            // The typed client is created per resolution by the HTTP client factory, so the
            // provider is created with it.
            return services.AddHttpClient<IApiRequestProvider<TService>, ApiRequestProvider<TService>>(configureClient);
        }

        public static IHttpClientBuilder AddApiRequestProvider<TService>(
            this IServiceCollection services,
            Action<ApiRequestProviderOptions<TService>> optionsBuilder = null)
            => services.AddApiRequestProvider(client => { }, optionsBuilder);
    }
}
