/*
 * Business exception for an event already existing at the same date, with the matching code and
 * the caller's message.
 */
using Lorsalin.Extensions.WebApi.Models;

namespace WebApi.AppliEspaceMembre.Models.Exceptions
{
    public class ExistingEventAtSameDateBusinessException : BusinessException
    {
        public const int ErrorCode = (int)EnumBusinessExceptions.ExistingEventAtSameDate;

        public ExistingEventAtSameDateBusinessException(string message) : base(ErrorCode, errorMessage: message) { }
    }
}
