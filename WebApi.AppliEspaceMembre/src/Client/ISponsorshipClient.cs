/*
 * Declares one call that sends a Filleul and returns a bool.
 */
using System.Threading.Tasks;
using WebApi.AppliEspaceMembre.Models.Sponsorship;

namespace WebApi.AppliEspaceMembre.Client
{
    public interface ISponsorshipClient
    {
        Task<bool> CreateSponsoredAsync(Filleul request);
    }
}
