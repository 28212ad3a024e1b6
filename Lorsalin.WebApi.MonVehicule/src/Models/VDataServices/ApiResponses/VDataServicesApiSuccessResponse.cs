/*
 * Generic envelope for a VDataServices success body: paging metadata plus a list of records of
 * type TRecord.
 */
using System.Collections.Generic;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.ApiResponses
{
    public class VDataServicesApiSuccessResponse<TRecord>
    {
        public Metadata Metadata { get; set; }
        /// <summary>
        /// Get-only and pre-created, so Json.NET fills this list in place and it is never null; it
        /// stays empty when the body has no records.
        /// </summary>
        public List<TRecord> Records { get;} = new List<TRecord>();
    }
}
