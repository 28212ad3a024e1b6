/*
 * One insertion result from a JSON reply, with IdRetour and MessageRetour mapped to Id and Message
 * by Newtonsoft.
 */
using Newtonsoft.Json;

namespace WebApi.AppliEspaceMembre.Models.Customer
{
    public class UserContract
    {
        #region Properties

        [JsonProperty("IdRetour")]
        public int Id { get; set; }

        [JsonProperty("MessageRetour")]
        public string Message { get; set; }

        #endregion
    }
}
