/*
 * Exception for a missing service book; it passes a fixed business error code, no details and a
 * fixed message to BusinessException.
 */
using Lorsalin.Extensions.WebApi.Models;

namespace Lorsalin.WebApi.MonVehicule.Models.Exceptions
{
    public class ServiceBookNotFoundException : BusinessException
    {
        private const int ErrorCode = (int)BusinessExceptionCode.ServiceBookNotFound;
        public ServiceBookNotFoundException()
            : base(ErrorCode, null, "ServiceBook not found.")
        {}
    }
}
