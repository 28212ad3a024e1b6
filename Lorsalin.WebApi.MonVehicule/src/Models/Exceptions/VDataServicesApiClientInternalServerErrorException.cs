/*
 * Exception carrying the business code for a VDataServices internal server error; callers supply
 * the details object and may omit the message, which then stays null.
 */
using Lorsalin.Extensions.WebApi.Models;

namespace Lorsalin.WebApi.MonVehicule.Models.Exceptions
{
    public class VDataServicesApiClientInternalServerErrorException : BusinessException
    {
        private const int ErrorCode = (int)BusinessExceptionCode.VDataServicesInternalServerError;
        public VDataServicesApiClientInternalServerErrorException(object details, string message = null)
            :  base(ErrorCode, details, message)
        {}
    }
}
