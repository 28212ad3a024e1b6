/*
 * Request model carrying a licence plate, a mileage and a first registration date for a service
 * book.
 */
using System;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Business.Requests
{
    public class ServiceBookForm
    {
        public int Mileage { get; set; }
        public string LicensePlate { get; set; }
        public DateTime FirstRegistrationDate { get; set; }
    }
}
