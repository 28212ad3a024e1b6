using System.Collections.Generic;
using Newtonsoft.Json;

namespace WebApi.AppliEspaceMembre.Models.Registration
{
    /// <summary>
    /// Registration result as returned by the remote service, mapped through the JSON names below.
    /// </summary>
    public class RegistrationResponse
    {
        /// <summary>
        /// Liste des statuss retournées
        /// </summary>
        [JsonProperty("listeRetourInscription")]
        public IList<RegistrationStatus> Statuses { get; set; }

        /// <summary>
        ///  Iditifiant MG de l'adhesion créée
        /// </summary>
        [JsonProperty("idAdhesion")]
        public string MemberId { get; set; }
    }
}
