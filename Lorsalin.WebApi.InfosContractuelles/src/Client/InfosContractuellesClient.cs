/*
 * Typed HTTP client for the contract-information Web API. Each method builds a relative route,
 * sometimes with a query string that repeats its key, and passes it to the inherited
 * ApiRequestProvider. Contract lookups and bank-details posts sit behind two separate interfaces
 * that this one class implements, so callers can depend on either.
 */
using System;
using System.Collections.Generic;
using Lorsalin.Bdd.Idylle365.Models;
using Lorsalin.Extensions.ApiClient;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Lorsalin.Extensions.ApiRequestProvider;
using Lorsalin.WebApi.InfosContractuelles.Client.Interfaces;
using Lorsalin.WebApi.InfosContractuelles.Models;

namespace Lorsalin.WebApi.InfosContractuelles.Client
{
    [ExcludeFromCodeCoverage]
    public class InfosContractuellesClient :
        ApiClient,
        IContratsClient,
        ICoordonneesBancairesClient
    {
        public async Task<IList<Contrat>> GetContratsAsync(int userId)
        {
            return await ApiRequestProvider.GetAsync<IList<Contrat>>($"api/User/{userId}/Contrats");
        }

        public async Task<IList<Contrat>> GetContratsAsync(IList<string> immatriculations)
        {
            var qs = ConvertListToQueryString( "immatriculations", immatriculations );
            return await ApiRequestProvider.GetAsync<IList<Contrat>>( $"api/Contrats/Vehicules?{qs}" );
        }

        public async Task<Contrat> GetContratAsync(Guid contratId)
        {
            return await ApiRequestProvider.GetAsync<Contrat>($"api/Contrat/{contratId}");
        }

        /// <summary>
        /// Same route shape as the Guid overload; only the text of the path segment differs, so the
        /// form of the identifier alone tells them apart.
        /// </summary>
        public async Task<Contrat> GetContratAsync(string idAdhesion)
        {
            return await ApiRequestProvider.GetAsync<Contrat>($"api/Contrat/{idAdhesion}");
        }

        public async Task<IList<Contrat>> GetContratsFromIdsAdhesionAsync(IList<string> idsAdhesion)
        {
            var qs = ConvertListToQueryString( "idsAdhesion", idsAdhesion );
            return await ApiRequestProvider.GetAsync<IList<Contrat>>( $"api/Contrats?{qs}" );
        }

        /// <summary>
        /// Repeats the key for every value, e.g. key "ids" with ["A","B"] gives "ids=A&amp;ids=B".
        /// An empty list gives "ids=", a null list makes string.Join throw ArgumentNullException,
        /// and values are inserted as they are.
        /// </summary>
        private static string ConvertListToQueryString( string queryParameter, IEnumerable<string> values )
        {
            var separator = $"&{queryParameter}=";            
            return $"{queryParameter}={string.Join( separator, values )}";
        }

        public async Task PostCoordonneesBancairesAsync(string idAdhesion, CoordonneesBancairesBase coordonneesBancairesBase)
        {
            await ApiRequestProvider.PostAsync($"api/Contrat/{idAdhesion}/CoordonneesBancaires", coordonneesBancairesBase);
        }

        public async Task PostCoordonneesBancairesAsync(Guid idContrat, CoordonneesBancairesBase coordonneesBancairesBase)
        {
            // The Guid is formatted with its default hyphenated lowercase text.
            await ApiRequestProvider.PostAsync($"api/Contrat/{idContrat}/CoordonneesBancaires", coordonneesBancairesBase);
        }

        public InfosContractuellesClient(IApiRequestProvider<InfosContractuellesClient> apiRequestProvider) 
            : base( apiRequestProvider )
        {
        }
    }
}
