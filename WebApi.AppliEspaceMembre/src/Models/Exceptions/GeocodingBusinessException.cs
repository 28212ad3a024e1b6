/*
 * Business exception for geocoding failures, built from the GeocodingError code alone, with no
 * message.
 */
using Lorsalin.Extensions.WebApi.Models;

namespace WebApi.AppliEspaceMembre.Models.Exceptions
{
    public class GeocodingBusinessException : BusinessException
    {
        public const int ErrorCode = (int)EnumBusinessExceptions.GeocodingError;

        public GeocodingBusinessException() : base(ErrorCode) { }
    }
}
