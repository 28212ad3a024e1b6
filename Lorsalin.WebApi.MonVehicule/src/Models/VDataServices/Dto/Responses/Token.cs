/*
 * Authentication token from VDataServices: the "token" key maps to AccessToken, and CustomerApiKey
 * binds by name.
 */
using Newtonsoft.Json;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses
{
    public class Token
    {
        [JsonProperty("token")]
        public string AccessToken { get; set; }
        public string CustomerApiKey { get; set; }
    }
}
