/*
 * Describes an uploaded document's name, file URL and request id under JSON names; Source is
 * computed and always returns "EspaceMembre".
 */
using System;
using Newtonsoft.Json;

namespace WebApi.AppliEspaceMembre.Models.Upload
{
    public class Attachment
    {
        [JsonProperty("IdentifiantDocument")]
        public string FileName { get; set; }

        [JsonProperty("UrlFichier")]
        public string UrlFile { get; set; }

        [JsonProperty("DemandeId")]
        public Guid RequestId { get; set; }

        public string Source
        {
            get { return "EspaceMembre"; }
        }
    }
}
