/*
 * Holds a user account exchanged as JSON, each property bound to a key by JsonProperty; unlike
 * User it also carries the last connection date.
 */
using System;
using Newtonsoft.Json;

namespace WebApi.AppliEspaceMembre.Models.EspaceMembre
{
    [Obsolete]
    public class EmUser
    {
        [JsonProperty("usR_ID")]
        public int Id { get; set; }

        [JsonProperty("grO_ID")]
        public int GroupId { get; set; }

        [JsonProperty("usR_LOGIN_NAME")]
        public string Login { get; set; }

        [JsonProperty("usR_LOGIN_PASSWORD")]
        public string Password { get; set; }

        [JsonProperty("usR_UUID")]
        public string Uuid { get; set; }

        /// <summary>
        /// Nullable, so a missing or null key leaves it null.
        /// </summary>
        [JsonProperty("usR_DATE_CREAT")]
        public DateTime? CreatedOn { get; set; }

        [JsonProperty("usR_ACTIF")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Last connection of the user
        /// </summary>
        [JsonProperty("usR_DATE_CONNEXION")]
        public DateTime? ConnectionDate { get; set; }
    }
}
