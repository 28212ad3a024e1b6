/*
 * Base class for API clients, holding the request provider that derived clients receive through
 * their constructor.
 */
using Lorsalin.Extensions.ApiRequestProvider;
namespace Lorsalin.Extensions.ApiClient
{
    public abstract class ApiClient
    {
        protected IApiRequestProvider ApiRequestProvider { get; }
        protected ApiClient(IApiRequestProvider apiRequestProvider)
        {
            ApiRequestProvider = apiRequestProvider;
        }
    }
}
