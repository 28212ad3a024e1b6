/*
 * Business exception for a user not found, carrying the message both as the error message and in a
 * BusinessExceptionDetails.
 */
using Lorsalin.Extensions.WebApi.Models;

namespace WebApi.AppliEspaceMembre.Models.Exceptions
{
    public class UserNotFoundBusinessException : BusinessException
    {
        public const int ErrorCode = (int)EnumBusinessExceptions.UserNotFoundError;

        public UserNotFoundBusinessException(string errorMessage) : base(ErrorCode, new BusinessExceptionDetails(errorMessage), errorMessage) { }
    }
}
