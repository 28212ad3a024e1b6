/*
 * Declares lookups returning Contrat from the InfosContractuelles models. Single lookups use an
 * integer adhesion id, a user id or a Guid. Bulk lookups take lists of immatriculation or adhesion
 * id strings.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Lorsalin.WebApi.InfosContractuelles.Models;

namespace WebApi.AppliEspaceMembre.Client
{
    public interface IInfosContractClient
    {
        Task<Contrat> GetContratByIdAdhesionAsync(int idAdhesion);
        Task<List<Contrat>> GetContratsByUserIdAsync(int userId);
        Task<IList<Contrat>> GetContratsByImmatAsync(IList<string> immatriculations);
        Task<Contrat> GetContratAsync(Guid contratId);
        Task<IList<Contrat>> GetContratsFromIdsAdhesionAsync(IList<string> idsAdhesion);
    }
}
