/*
 * Business exception for a cancelled operation; the message is stored both as the error message
 * and in a BusinessExceptionDetails, which Details returns already cast.
 */
using Lorsalin.Extensions.WebApi.Models;

namespace WebApi.AppliEspaceMembre.Models.Exceptions
{
    public class OperationCanceledBusinessException : BusinessException
    {
        public const int ErrorCode = (int)EnumBusinessExceptions.OperationCancelled;

        public OperationCanceledBusinessException(string errorMessage) : base(ErrorCode, new BusinessExceptionDetails(errorMessage), errorMessage) { }

        public new BusinessExceptionDetails Details => (BusinessExceptionDetails) base.Details;
    }
}
