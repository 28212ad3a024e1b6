/*
 * Both members take an outgoing HttpRequestMessage and asynchronously return a request message,
 * with optional cancellation.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Lorsalin.WebApi.MonVehicule.Services.VDataServices
{
    public interface IVDataServicesHandler
    {
        Task<HttpRequestMessage> PrepareRequestAsync(HttpRequestMessage request, CancellationToken cancellationToken = default);

        Task<HttpRequestMessage> RenewAuthorizationAsync(HttpRequestMessage request, CancellationToken cancellationToken = default);
    }
}
