/*
 * Declares one call that exchanges a Credentials object for a Session.
 */
using System.Threading.Tasks;
using WebApi.AppliEspaceMembre.Models;
using WebApi.AppliEspaceMembre.Models.User;

namespace WebApi.AppliEspaceMembre.Client
{
    public interface ILoginClient
    {
        Task<Session> LoginAsync(Credentials credentials);
    }
}
