/*
 * Holds user data sent for an update under JSON keys, with UpdateMode naming the kind of update.
 * IsActive is nullable here, unlike in EmUser, so a payload that leaves it out keeps it null
 * instead of false.
 */
using System;
using Newtonsoft.Json;

namespace WebApi.AppliEspaceMembre.Models.EspaceMembre
{
    [Obsolete]
    public class UserEmData
    {
        [JsonProperty("modeUpdate")]
        public string UpdateMode { get; set; }

        [JsonProperty("usR_ID")]
        public int Id { get; set; }

        [JsonProperty("usR_LOGIN_NAME")]
        public string Login { get; set; }

        [JsonProperty("usR_LOGIN_PASSWORD")]
        public string Password { get; set; }

        [JsonProperty("usR_UUID")]
        public string Uuid { get; set; }

        [JsonProperty("usR_ACTIF")]
        public bool? IsActive { get; set; }

        /// <summary>
        /// Last connection of the user
        /// </summary>
        [JsonProperty("usR_DATE_CONNEXION")]
        public DateTime? ConnectionDate { get; set; }
    }
}
