/*
 * Declares one cancellable call that returns a bool for a key and version string.
 */
using System.Threading;
using System.Threading.Tasks;

namespace WebApi.AppliEspaceMembre.Client
{
    public interface IFeatureFlagsClient
    {
        Task<bool> GetFeatureFlagStatusAsync(string key, string version, CancellationToken cancellationToken);
    }
}
