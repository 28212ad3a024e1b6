/*
 * Request model for recording a maintenance operation: the date and mileage at which it was done,
 * which operation it is by id and name, and the Event items attached to it.
 */
using Lorsalin.WebApi.MonVehicule.Models.VDataServices.Business.Responses;
using System;
using System.Collections.Generic;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Business.Requests
{
    public class AddMaintenanceOperationForm
    {
        public DateTime MaintenanceDate { get; set; }
        public int Mileage { get; set; }
        public int OperationId { get; set; }
        public string OperationName { get; set; }
        public List<Event> Events { get; set; }
    }
}
