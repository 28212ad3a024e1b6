/*
 * Exception for a failed VDataServices API request; it passes its fixed business code with
 * caller-supplied details and an optional message, null by default.
 */
using Lorsalin.Extensions.WebApi.Models;

namespace Lorsalin.WebApi.MonVehicule.Models.Exceptions
{
    public class VDataServicesApiClientSideException : BusinessException
    {
        private const int ErrorCode = (int)BusinessExceptionCode.VDataServicesApiRequestError;
        public VDataServicesApiClientSideException(object details, string message = null)
            :  base(ErrorCode, details, message)
        {}
    }
}
