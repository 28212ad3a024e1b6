using System;

namespace WebApi.AppliEspaceMembre.Models.User
{
    /// <summary>
    /// Infos de la connexion app
    /// </summary>
    public class ConnectionAppInfoRequest
    {
        /// <summary>
        /// Login du membre
        /// </summary>
        public string Login { get; set; }
        /// <summary>
        /// Date de la derniere connection
        /// </summary>
        public DateTime ConnectionDate { get; set; }
    }
}
