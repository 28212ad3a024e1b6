/*
 * Declares point-of-interest reads that each return a list of the Data.Poi model. Points can be
 * read by zone request (two versions), near a position, all at once, or changed since an optional
 * date, and one call returns the last update date. The aliases keep the same-named Data, request
 * and Position types apart.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PoiData = WebApi.AppliEspaceMembre.Models.Data.Poi;
using PoiRequest = WebApi.AppliEspaceMembre.Models.Poi.PoiRequest;
using PoiPosition = WebApi.AppliEspaceMembre.Models.Poi.Position;

namespace WebApi.AppliEspaceMembre.Client
{
    public interface IPoiClient
    {
        Task<IList<PoiData>> GetPoiInZoneAsync(PoiRequest request);
        Task<IList<PoiData>> GetPoiInZoneV2Async(PoiRequest request);
        Task<IList<PoiData>> GetPoiListAsync(PoiPosition position);
        Task<IList<PoiData>> GetAllPoiAsync();
        Task<IList<PoiData>> GetUpdatedPoiAsync(DateTime? updatedDate);
        Task<DateTime> GetDateOfLastUpdateAsync();
    }
}
