/*
 * Contract lookups implemented by InfosContractuellesClient: by user id, by Guid or idAdhesion,
 * and in bulk by immatriculations or idsAdhesion.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Lorsalin.WebApi.InfosContractuelles.Models;

namespace Lorsalin.WebApi.InfosContractuelles.Client.Interfaces
{
    public interface IContratsClient
    {
        Task<IList<Contrat>> GetContratsAsync(int userId);
        Task<IList<Contrat>> GetContratsAsync(IList<string> immatriculations);
        Task<Contrat> GetContratAsync(Guid contratId);
        Task<Contrat> GetContratAsync(string idAdhesion);
        Task<IList<Contrat>> GetContratsFromIdsAdhesionAsync(IList<string> idsAdhesion);
    }
}
