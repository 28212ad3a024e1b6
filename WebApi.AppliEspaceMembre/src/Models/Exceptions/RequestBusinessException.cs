/*
 * Business exception built straight from a ResponseModel, leaving the code and message to the base
 * constructor.
 */
using System.Diagnostics.CodeAnalysis;
using Lorsalin.Extensions.WebApi.Models;

namespace WebApi.AppliEspaceMembre.Models.Exceptions
{
    [ExcludeFromCodeCoverage]
    public class RequestBusinessException : BusinessException
    {
        public RequestBusinessException(ResponseModel responseModel) : base(responseModel)
        {
                
        }
    }
}
