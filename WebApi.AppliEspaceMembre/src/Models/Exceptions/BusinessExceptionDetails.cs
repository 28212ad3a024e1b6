/*
 * Wraps a user-facing message that several business exceptions pass to their base as details.
 */
using System.Diagnostics.CodeAnalysis;

namespace WebApi.AppliEspaceMembre.Models.Exceptions
{
    [ExcludeFromCodeCoverage]
    public class BusinessExceptionDetails
    {
        public BusinessExceptionDetails(string message)
        {
            UserFriendlyMessage = message;
        }

        public string UserFriendlyMessage { get; set; }
    }
}
