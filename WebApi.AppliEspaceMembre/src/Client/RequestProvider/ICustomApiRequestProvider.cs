using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Lorsalin.Extensions.ApiRequestProvider;

namespace WebApi.AppliEspaceMembre.Client.RequestProvider
{
    public interface ICustomApiRequestProvider : IApiRequestProvider
    {
        /// <summary>
        /// Posts prebuilt content, such as a multipart upload. It returns the envelope's Value and
        /// throws on an HTTP or business error.
        /// </summary>
        Task<TResult> PostHttpContentAsync<TResult>(string uri, HttpContent data,
            CancellationToken cancellationToken = default(CancellationToken));
    }

    /// <summary>
    /// Typed form of <see cref="ICustomApiRequestProvider"/>, so each TService resolves its own
    /// provider.
    /// </summary>
    public interface ICustomApiRequestProvider<TService> : ICustomApiRequestProvider
    {
    }
}
