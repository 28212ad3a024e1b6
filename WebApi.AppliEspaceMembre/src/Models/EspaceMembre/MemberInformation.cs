/*
 * Pairs the active contract and the active user under the JSON keys contratActifMenuEM and
 * userMenuEM.
 */
using Newtonsoft.Json;
using System;

namespace WebApi.AppliEspaceMembre.Models.EspaceMembre
{
    [Obsolete]
    public class MemberInformation
    {
        [JsonProperty("contratActifMenuEM")]
        public Contrat ActiveContract { get; set; }
        [JsonProperty("userMenuEM")]
        public User ActiveUser { get; set; }
    }
}
