/*
 * Invoice DTO with a string id and a string date, mileage, the AmountTtc and AmountHt totals, and
 * its maintenance lines.
 */
using System.Collections.Generic;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses
{
    public class MaintenanceInvoice
    {
        public string Id { get; set; }
        public int Mileage { get; set; }
        public string Date { get; set; }
        public double AmountTtc { get; set; }
        public double AmountHt { get; set; }
        /// <summary>
        /// Get-only and pre-created, so Json.NET adds lines into this list and it is never null.
        /// </summary>
        public List<MaintenanceInvoiceDetail> Maintenances { get; } = new List<MaintenanceInvoiceDetail>();
    }
}
