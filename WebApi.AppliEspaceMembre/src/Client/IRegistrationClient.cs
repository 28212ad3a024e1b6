/*
 * Declares one call that sends RegistrationInfo and returns a RegistrationResponse.
 */
using System.Threading.Tasks;
using WebApi.AppliEspaceMembre.Models.Registration;

namespace WebApi.AppliEspaceMembre.Client
{
    public interface IRegistrationClient
    {
        Task<RegistrationResponse> RegisterAsync(RegistrationInfo registrationInfo);
    }
}
