/*
 * Business exception for an already associated contract, carrying the AlreadyAssociatedContract
 * code and the caller's message passed as errorMessage.
 */
using Lorsalin.Extensions.WebApi.Models;

namespace WebApi.AppliEspaceMembre.Models.Exceptions
{
    public class AlreadyAssociatedContractBusinessException : BusinessException
    {
        public const int ErrorCode = (int)EnumBusinessExceptions.AlreadyAssociatedContract;
        
        public AlreadyAssociatedContractBusinessException(string message) : base(ErrorCode, errorMessage: message) { }
    }
}
