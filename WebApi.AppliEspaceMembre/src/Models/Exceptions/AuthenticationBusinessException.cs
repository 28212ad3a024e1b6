/*
 * Business exception for authentication errors that always carries a BusinessExceptionDetails,
 * either given or built from the message.
 */
using Lorsalin.Extensions.WebApi.Models;

namespace WebApi.AppliEspaceMembre.Models.Exceptions
{
    public class AuthenticationBusinessException : BusinessException
    {
        public const int ErrorCode = (int)EnumBusinessExceptions.AuthenticationError;

        /// <summary>
        /// Reads UserFriendlyMessage before the base constructor runs, so a null detail throws
        /// NullReferenceException.
        /// </summary>
        public AuthenticationBusinessException(BusinessExceptionDetails exceptionDetail) : base(ErrorCode, exceptionDetail, exceptionDetail.UserFriendlyMessage) { }
        public AuthenticationBusinessException(string errorMessage) : base(ErrorCode, new BusinessExceptionDetails(errorMessage), errorMessage) { }

        /// <summary>
        /// Hides the base member with a cast, so callers reach UserFriendlyMessage directly.
        /// </summary>
        public new BusinessExceptionDetails Details => (BusinessExceptionDetails) base.Details;
    }
}
