/*
 * Declares two token calls with optional cancellation; neither takes a token value as an argument.
 */
using System.Threading;
using System.Threading.Tasks;

namespace WebApi.AppliEspaceMembre.Client
{
    public interface ITokenClient
    {
        Task RegisterTokenAsync(CancellationToken cancellationToken = default);
        Task<bool> IsValidTokenAsync(CancellationToken cancellationToken = default);
    }
}
