/*
 * Exception raised with the VDataServices-not-available business code; details are required, the
 * message defaults to null, and both go straight to BusinessException.
 */
using Lorsalin.Extensions.WebApi.Models;

namespace Lorsalin.WebApi.MonVehicule.Models.Exceptions
{
    public class VDataServicesNotAvailableBusinessException : BusinessException
    {
        private const int ErrorCode = (int)BusinessExceptionCode.VDataServicesNotAvailable;
        public VDataServicesNotAvailableBusinessException(object details, string message = null)
            :  base(ErrorCode, details, message)
        {}
    }
}
