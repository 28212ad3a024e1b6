/*
 * Business exception for registration errors, storing the message both as the error message and in
 * a BusinessExceptionDetails that Details returns typed.
 */
using Lorsalin.Extensions.WebApi.Models;

namespace WebApi.AppliEspaceMembre.Models.Exceptions
{
    public class RegistrationBusinessException : BusinessException
    {
        public const int ErrorCode = (int)EnumBusinessExceptions.RegistrationError;

        public RegistrationBusinessException(string errorMessage) : base(ErrorCode, new BusinessExceptionDetails(errorMessage), errorMessage) { }

        public new BusinessExceptionDetails Details => (BusinessExceptionDetails) base.Details;
    }
}
