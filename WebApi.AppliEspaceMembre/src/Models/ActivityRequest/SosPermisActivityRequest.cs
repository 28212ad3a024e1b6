/*
 * Carries an SOS permis request: the member and contract ids, a contact email and name, the
 * infraction date, and the points lost and remaining.
 */
using System;

namespace WebApi.AppliEspaceMembre.Models.ActivityRequest
{
    public class SosPermisActivityRequest
    {
        public int IdAdhesion { get; set; }
        public Guid ContratId { get; set; }
        public string Email { get; set; }
        public string Nom { get; set; }
        public int NombrePointsRestants { get; set; }
        public DateTime DateInfraction { get; set; }
        public int NombrePointsPerdus { get; set; }
    }
}
