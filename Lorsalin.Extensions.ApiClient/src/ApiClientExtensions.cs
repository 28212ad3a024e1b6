/*
 * Registers an API client type with dependency injection. Each overload builds the per-client
 * options and registers them as a singleton. It then binds a typed HttpClient to
 * ApiRequestProvider<TApiClient> and registers the client. The client and each interface it
 * declares become transient services. Their factory builds a new instance on every resolution by
 * compiling a constructor call whose arguments come from the container.
 */
using Lorsalin.Extensions.ApiRequestProvider;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Reflection;

namespace Lorsalin.Extensions.ApiClient
{
    public static class ApiClientExtensions
    {
        /// <summary>
        /// Extends an existing HttpClient builder, so the caller keeps its HttpClient
        /// configuration; a null optionsBuilder leaves the options at their defaults.
        /// </summary>
        public static IHttpClientBuilder AddApiClient<TApiClient>(
            this IHttpClientBuilder builder,
            Action<ApiRequestProviderOptions<TApiClient>> optionsBuilder = default)
            where TApiClient : ApiClient
        {
            var options = new ApiRequestProviderOptions<TApiClient>();
            optionsBuilder?.Invoke(options);

            // The options type is closed over TApiClient, so each client type registers its own
            // singleton without replacing another's.
            builder.Services.AddSingleton(options);

            builder.AddTypedClient<IApiRequestProvider<TApiClient>, ApiRequestProvider<TApiClient>>();

            RegisterClients<TApiClient>(builder.Services);

            return builder;
        }

        /// <summary>
        /// Like the builder overload, but creates the HttpClient registration here and applies
        /// configureClient to each HttpClient.
        /// </summary>
        public static IServiceCollection AddApiClient<TApiClient>(
            this IServiceCollection services,
            Action<HttpClient> configureClient,
            Action<ApiRequestProviderOptions<TApiClient>> optionsBuilder = default)
            where TApiClient : ApiClient
        {
            var options = new ApiRequestProviderOptions<TApiClient>();
            optionsBuilder?.Invoke(options);

            services
                .AddSingleton(options)
                .AddHttpClient<IApiRequestProvider<TApiClient>, ApiRequestProvider<TApiClient>>(configureClient);

            RegisterClients<TApiClient>(services);

            return services;
        }

        /// <summary>
        /// Same as the previous overload, except that configureClient also receives the service
        /// provider.
        /// </summary>
        public static IServiceCollection AddApiClient<TApiClient>(
            this IServiceCollection services,
            Action<IServiceProvider, HttpClient> configureClient,
            Action<ApiRequestProviderOptions<TApiClient>> optionsBuilder = default)
            where TApiClient : ApiClient
        {
            var options = new ApiRequestProviderOptions<TApiClient>();
            optionsBuilder?.Invoke(options);

            services
                .AddSingleton(options)
                .AddHttpClient<IApiRequestProvider<TApiClient>, ApiRequestProvider<TApiClient>>(configureClient);

            RegisterClients<TApiClient>(services);

            return services;
        }

        private static void RegisterClients<TApiClient>(IServiceCollection services)
            where TApiClient : ApiClient
        {
            // Registers the concrete type, so TApiClient can be resolved directly as well as
            // through its interfaces.
            services.AddTransient(CreateApiClient<TApiClient>);

            foreach (var @interface in typeof(TApiClient).GetDeclaredInterfaces())
            {
                services.AddTransient(@interface, CreateApiClient<TApiClient>);
            }
        }

        /// <summary>
        /// Returns the interfaces implemented by the type but not by its base type. For class C :
        /// ApiClient, IFoo, where ApiClient implements none, only IFoo is returned. Except also
        /// drops duplicates.
        /// </summary>
        private static IEnumerable<Type> GetDeclaredInterfaces(this Type type)
        {
            var typeInterfaces = type.GetInterfaces();
            var parentInterfaces = Enumerable.Empty<Type>();

            if (type.BaseType != null)
            {
                parentInterfaces = type.BaseType.GetInterfaces();
            }

            return typeInterfaces.Except(parentInterfaces);
        }

        private static Func<TApiClient> CreateApiClientActivator<TApiClient>(IServiceProvider provider)
        {
            var clientTypeInfo = typeof(TApiClient).GetTypeInfo();

            var publicConstructors = clientTypeInfo
                .DeclaredConstructors
                .Where(c => !c.IsStatic && c.IsPublic)
                .ToArray();

            // When there are several public constructors, the last one in reflection order is
            // used.
            var constructor = publicConstructors.LastOrDefault();
            if (constructor is null)
            {
                throw new InvalidOperationException($"Aucun constructeur public n'a été trouvé pour {typeof(TApiClient).FullName}");
            }

            var parameters = constructor.GetParameters();

            var args = new List<Expression>();

            foreach (var parameter in parameters)
            {
                object service;
                if (parameter.ParameterType == typeof(IApiRequestProvider)
                    || parameter.ParameterType == typeof(IApiRequestProvider<TApiClient>))
                {
                    // The typed provider is resolved even when the constructor asks for the
                    // non-generic interface, so the client receives the provider registered for
                    // TApiClient.
                    service = provider.GetRequiredService<IApiRequestProvider<TApiClient>>();
                }
                else
                {
                    // Other parameters come from the same provider; an unregistered type yields
                    // null rather than an exception.
                    service = provider.GetService(parameter.ParameterType);
                }

                // Services are resolved now and embedded as constants, so the compiled delegate
                // only reuses these instances.
                args.Add(Expression.Constant(service, parameter.ParameterType));
            }

            var creator = Expression.Lambda<Func<TApiClient>>(
                Expression.New(constructor, args)
            );

            return creator.Compile();
        }

        internal static TApiClient CreateApiClient<TApiClient>(IServiceProvider provider)
            where TApiClient : ApiClient
        {
            // A new expression is built and compiled on each resolution, and its delegate is
            // invoked once.
            var activator = CreateApiClientActivator<TApiClient>(provider);
            return activator();
        }
    }
}
