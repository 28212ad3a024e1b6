/*
 * Business exception for an invalid file, whose reason phrase from the caller becomes the error
 * message.
 */
using Lorsalin.Extensions.WebApi.Models;

namespace WebApi.AppliEspaceMembre.Models.Exceptions
{
    public class InvalidFileBusinessException : BusinessException
    {
        public const int ErrorCode = (int)EnumBusinessExceptions.InvalidFile;

        public InvalidFileBusinessException(string reasonPhrase) : base(ErrorCode, errorMessage: reasonPhrase) { }
    }
}
