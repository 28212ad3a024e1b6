/*
 * Business exception for a caller lacking rights on a member, with null details and a message
 * naming the memberId.
 */
using Lorsalin.Extensions.WebApi.Models;

namespace WebApi.AppliEspaceMembre.Models.Exceptions
{
    public class AuthorizationException : BusinessException
    {
        public const int ErrorCode = (int)EnumBusinessExceptions.NotAuthorizated;

        public AuthorizationException(string memberId) : base(ErrorCode, null, $"Caller doesn't have authorization for memberId : {memberId}") { }
    }
}
