/*
 * Business exception for a missing contract, carrying the ContractNotFound code and the caller's
 * message.
 */
using Lorsalin.Extensions.WebApi.Models;

namespace WebApi.AppliEspaceMembre.Models.Exceptions
{
    public class ContractNotFoundBusinessException : BusinessException
    {
        public const int ErrorCode = (int)EnumBusinessExceptions.ContractNotFound;
        
        public ContractNotFoundBusinessException(string message) : base(ErrorCode, errorMessage: message) { }
    }
}
