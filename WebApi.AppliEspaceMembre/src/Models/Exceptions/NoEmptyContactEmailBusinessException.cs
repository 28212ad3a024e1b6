/*
 * Business exception tied to the NoEmptyContactEmail code, always built with an empty error
 * message and no arguments.
 */
using Lorsalin.Extensions.WebApi.Models;

namespace WebApi.AppliEspaceMembre.Models.Exceptions
{
    public class NoEmptyContactEmailBusinessException : BusinessException
    {
        public const int ErrorCode = (int)EnumBusinessExceptions.NoEmptyContactEmail;
        
        public NoEmptyContactEmailBusinessException() : base(ErrorCode, errorMessage: string.Empty) { }
    }
}
