/*
 * JSON reply to a contract insertion. The listeRetourInsertion array fills one UserContract per
 * result, and IdAdhesion keeps its own name.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace WebApi.AppliEspaceMembre.Models.Customer
{
    public class UserContractInsertResponse
    {
        #region Properties

        [JsonProperty("listeRetourInsertion")]
        public List<UserContract> InsertReturnList { get; set; }

        public string IdAdhesion { get; set; }

        #endregion
    }
}
