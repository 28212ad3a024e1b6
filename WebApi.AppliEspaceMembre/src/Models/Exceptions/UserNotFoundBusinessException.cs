using Lorsalin.Extensions.WebApi.Models;

namespace WebApi.AppliEspaceMembre.Models.Exceptions
{
    public class UserNotFoundBusinessException : BusinessException
    {
        public const int ErrorCode = -9;

        public UserNotFoundBusinessException(string errorMessage) : base(ErrorCode, new BusinessExceptionDetails(errorMessage), errorMessage) { }
    }
}
