/*
 * Declares two asynchronous calls: one turns an email string into a list of string identifiers,
 * the other sends an AddContractRequest with cancellation and returns a string.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WebApi.AppliEspaceMembre.Models.Contract;

namespace WebApi.AppliEspaceMembre.Client
{
    public interface ICompteMembreClient
    {
        Task<List<string>> GetIdAdhesionAsync(string email);
        Task<string> AddContractAsync(AddContractRequest request, CancellationToken cancellationToken);
    }
}
