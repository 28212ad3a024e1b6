/*
 * Request model pairing a Guid with a new Mileage value.
 */
using System;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Business.Requests
{
    public class MileageForm
    {
        public Guid Guid { get; set; }
        public int Mileage { get; set; }
    }
}
