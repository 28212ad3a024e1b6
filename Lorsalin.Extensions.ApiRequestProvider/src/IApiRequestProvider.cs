using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Lorsalin.Extensions.ApiRequestProvider
{
    /// <summary>
    /// Generic calls unwrap the envelope and return Value; non-generic calls only check the HTTP
    /// status.
    /// </summary>
    public interface IApiRequestProvider
    {
        /// <summary>
        /// Omitting the token uses the provider's default timeout, counted from this request.
        /// </summary>
        Task<TResult> GetAsync<TResult>(string uri, CancellationToken cancellationToken = default);
        Task<TResult> PostAsync<TResult>(string uri, object data, CancellationToken cancellationToken = default);
        /// <summary>
        /// With serializeData false, data is already-serialized JSON and its text is the body.
        /// </summary>
        Task<TResult> PostAsync<TResult>(string uri, object data, bool serializeData, CancellationToken cancellationToken = default);
        Task PostAsync(string uri, object data, CancellationToken cancellationToken = default);
        Task<TResult> PatchAsync<TResult>(string uri, object data, CancellationToken cancellationToken = default);
        Task PatchAsync(string uri, object data, CancellationToken cancellationToken = default);
        Task<TResult> PutAsync<TResult>(string uri, object data, CancellationToken cancellationToken = default);
        Task PutAsync(string uri, object data, CancellationToken cancellationToken = default);
        Task<TResult> DeleteAsync<TResult>(string uri, CancellationToken cancellationToken = default);
        Task DeleteAsync(string uri, CancellationToken cancellationToken = default);
        /// <summary>
        /// Data is serialized as JSON only when not null, and a nonzero envelope Code throws a
        /// BusinessException.
        /// </summary>
        Task<TResult> SendAsync<TResult>(HttpMethod method, string uri, object data = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Throws HttpStatusException on a failed status; the success body is discarded unread.
        /// </summary>
        Task SendAsync(HttpMethod method, string uri, object data = null, CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Typed form of <see cref="IApiRequestProvider"/>, so each TService resolves its own provider.
    /// </summary>
    public interface IApiRequestProvider<TService> : IApiRequestProvider
    { }
}
