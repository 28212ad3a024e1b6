/*
 * A note tied to a request through the nullable DemandeId, with its Source fixed to EspaceMembre.
 */
using System;

namespace WebApi.AppliEspaceMembre.Models.ActivityRequest
{
    public class Note
    {
        public string Source { get { return "EspaceMembre"; } }
        public Guid? DemandeId { get; set; }
        public string Contenu { get; set; }
    }
}
