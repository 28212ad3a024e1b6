/*
 * Business model of one maintenance operation: its id, name and type, a TimeToPerform date and a
 * mileage, whether it was performed and under which invoice, and its events split into replace and
 * no-replace lists.
 */
using System;
using System.Collections.Generic;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Business.Responses
{
    public class Operation
    {
        /// <summary>
        /// Both event lists are get-only and pre-created, so they are never null; callers add to
        /// them rather than assign them.
        /// </summary>
        public List<Event> ReplaceEvents { get; } = new List<Event>();
        public List<Event> NoReplaceEvents { get; } = new List<Event>();
        public string InvoiceId { get; set; }
        public OperationType OperationType { get; set; }
        public DateTime TimeToPerform { get; set; }
        public int OperationId { get; set; }
        public string OperationName { get; set; }
        public int OtherEventsCount { get; set; }
        public int Mileage { get; set; }
        public bool Performed { get; set; }
    }
}
