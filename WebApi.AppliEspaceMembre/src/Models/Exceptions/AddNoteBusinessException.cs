/*
 * Business exception raised with the add-note error code and no message or details.
 */
using Lorsalin.Extensions.WebApi.Models;

namespace WebApi.AppliEspaceMembre.Models.Exceptions
{
    public class AddNoteBusinessException : BusinessException
    {
        public const int ErrorCode = (int)EnumBusinessExceptions.AddNoteError;

        public AddNoteBusinessException() : base(ErrorCode) { }
    }
}
