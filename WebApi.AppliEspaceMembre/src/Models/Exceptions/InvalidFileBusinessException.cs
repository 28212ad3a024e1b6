using Lorsalin.Extensions.WebApi.Models;

namespace WebApi.AppliEspaceMembre.Models.Exceptions
{
    /// <summary>
    /// Code -3; the reason phrase becomes the error message.
    /// </summary>
    public class InvalidFileBusinessException : BusinessException
    {
        public const int ErrorCode = -3;

        public InvalidFileBusinessException(string reasonPhrase) : base(ErrorCode, errorMessage: reasonPhrase) { }
    }
}
