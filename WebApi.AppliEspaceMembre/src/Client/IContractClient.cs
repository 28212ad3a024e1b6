/*
 * Declares a contract interface marked Obsolete, so any use of it raises a compiler warning. Four
 * calls return a Contrat or a list of them from integer ids, and the full-details call can be
 * cancelled. The last call returns a bool from a license plate, an app version and a model name.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WebApi.AppliEspaceMembre.Models.EspaceMembre;

namespace WebApi.AppliEspaceMembre.Client
{
    [Obsolete]
    public interface IContractClient
    {
        Task<Contrat> GetContractAsync(int idAdhesion);
        Task<List<Contrat>> GetContractsAsync(int userId);
        Task<List<Contrat>> GetContratsByIdAdhesionAsync(int idAdhesion);
        Task<Contrat> GetContractFullDetailsAsync(int idAdhesion, CancellationToken cancellationToken);
        Task<bool> IsContractEligibleToCreateOrAccessServiceBookAsync(string licensePlate, string appVersion, CancellationToken cancellationToken, string modelName);
    }
}
