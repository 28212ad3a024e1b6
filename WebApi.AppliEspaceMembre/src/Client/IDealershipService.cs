/*
 * Declares two dealership lookups returning Distributeur. One returns a single record for a
 * DealershipRequest, the other a sequence for a dealership id string.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WebApi.AppliEspaceMembre.Models.Dealership;
using WebApi.AppliEspaceMembre.Models.EspaceMembre;

namespace WebApi.AppliEspaceMembre.Client
{
    public interface IDealershipService
    {
        Task<Distributeur> GetDealershipAsync(DealershipRequest request);
        Task<IEnumerable<Distributeur>> GetDealershipsSameGroupAsync(string dealershipId);
    }
}
