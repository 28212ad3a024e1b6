/*
 * Posts bank details for a contract addressed by idAdhesion or by Guid, both on one route shape.
 */
using System;
using System.Threading.Tasks;
using Lorsalin.Bdd.Idylle365.Models;

namespace Lorsalin.WebApi.InfosContractuelles.Client.Interfaces
{
    public interface ICoordonneesBancairesClient
    {
        Task PostCoordonneesBancairesAsync(string idAdhesion, CoordonneesBancairesBase coordonneesBancairesBase);
        Task PostCoordonneesBancairesAsync(Guid idContrat, CoordonneesBancairesBase coordonneesBancairesBase);
    }
}
