/*
 * Request body for an activity request on a contract, carrying a guarantee, an event type and
 * date, an optional event id, and points figures.
 */
using System;

namespace WebApi.AppliEspaceMembre.Models.ActivityRequest
{
    public class ActivityRequestModel
    {
        public Guid? Id { get; set; }
        public Guid GarantieId { get; set; }
        /// <summary>
        /// Get-only, so every instance reports 2 and callers cannot change it.
        /// </summary>
        public int Source { get { return 2; } }
        public Guid ContratId { get; set; }
        public Guid? EvenementId { get; set; }
        public DateTime DateSurvenance { get; set; }
        public Guid TypeEvenementId { get; set; }
        public string Email { get; set; }
        public int Beneficiaire { get; set; }
        public string Message { get; set; }
        public int NombrePointsPerdus { get; set; }
        public int NombrePoints { get; set; }
    }
}
