using Lorsalin.Extensions.WebApi.Models;

namespace WebApi.AppliEspaceMembre.Models.Exceptions
{
    /// <summary>
    /// Business error code -10 carrying the caller's message.
    /// </summary>
    public class ContractNotFoundBusinessException : BusinessException
    {
        public const int ErrorCode = -10;
        
        public ContractNotFoundBusinessException(string message) : base(ErrorCode, errorMessage: message) { }
    }
}
