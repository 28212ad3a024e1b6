/*
 * Business view of an invoice: a Guid id, mileage, date, the AmountTtc and AmountHt totals, and
 * its maintenance lines, reusing the MaintenanceInvoiceDetail type from the DTO layer.
 */
using Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses;
using System;
using System.Collections.Generic;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Business.Responses
{
    public class Invoice
    {
        public Guid Id { get; set; }
        public int Mileage { get; set; }
        public DateTime Date { get; set; }
        public double AmountTtc { get; set; }
        public double AmountHt { get; set; }
        /// <summary>
        /// Settable and not pre-created, unlike MaintenanceInvoice.Maintenances, so it can be null.
        /// </summary>
        public List<MaintenanceInvoiceDetail> Maintenances { get; set; }
    }
}
