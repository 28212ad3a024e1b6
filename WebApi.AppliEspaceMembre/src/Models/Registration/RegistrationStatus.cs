using Newtonsoft.Json;

namespace WebApi.AppliEspaceMembre.Models.Registration
{
    /// <summary>
    /// One status line of a registration result; the code and message come from the remote service.
    /// </summary>
    public class RegistrationStatus
    {
        /// <summary>
        /// Indique si le memeber a pu être inséré.
        /// Success : le member a été créé.
        /// Anything else : il y a eu un problème
        /// </summary>
        [JsonProperty("idRetour")]
        public int ReturnId { get; set; }

        /// <summary>
        /// Si Success est vale, IdRetour = "le member a été créé."
        /// Si success est False, IdRetour va contenir des infos sur l'erreur
        /// </summary>
        [JsonProperty("messageRetour")]
        public string ReturnMessage { get; set; }
    }
}
