/*
 * Declares one call that turns an address string into a list of Position values.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WebApi.AppliEspaceMembre.Models.Geocoding;

namespace WebApi.AppliEspaceMembre.Client
{
    public interface IGeocodingClient
    {
        Task<List<Position>> GetPositionsForAddressAsync(string address);
    }
}
