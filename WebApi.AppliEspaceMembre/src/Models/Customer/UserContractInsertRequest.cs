/*
 * JSON request to insert a user contract from its product code, contract number, postal code and
 * email; JsonProperty supplies the French key names.
 */
using Newtonsoft.Json;

namespace WebApi.AppliEspaceMembre.Models.Customer
{
    public class UserContractInsertRequest
    {
        [JsonProperty("codeProduit")]
        public string ProductCode { get; set; }
        [JsonProperty("numeroContrat")]
        public string ContractNumber { get; set; }
        [JsonProperty("codePostal")]
        public string PostalCode { get; set; }
        [JsonProperty("email")]
        public string Email { get; set; }
    }
}
