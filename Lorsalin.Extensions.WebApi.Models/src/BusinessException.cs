using Newtonsoft.Json;
using System;

namespace Lorsalin.Extensions.WebApi.Models
{
    /// <summary>
    /// Représente une exception métier.<br />
    /// Cette exception doit donc être interceptée par la logique appelante afin de fournir à l'utilisateur
    /// une notification adaptée à son contexte.
    /// </summary>
    public class BusinessException : Exception
    {
        public object Details { get; }
        public int Code { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="BusinessException"/> class.
        /// </summary>
        BusinessException() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="BusinessException"/> class.
        /// </summary>
        /// <param name="code">Le code métier de l'erreur</param>
        /// <param name="details">Les détails de l'erreur en mesure d'aider au débogage et de donner des informations à l'utilisateur</param>
        /// <param name="errorMessage">Le message d'erreur de l'exception</param>
        protected BusinessException(int code, object details = null, string errorMessage = null)
            : base( errorMessage ?? $@"Une erreur métier s'est produite.
Détails :
{ JsonConvert.SerializeObject(details, Formatting.Indented) }" )
        {
            // Zero is ResponseCode.Ok, so a business error must carry a non-zero code; the check
            // runs after the base message has already been built.
            if (code == ResponseCode.Ok) { throw new ArgumentOutOfRangeException(nameof(code), "Le code de l'exception doit être différent de 0."); }
            Code = code;
            Details = details;
        }

        /// <summary>
        /// Takes only Code and ErrorDetails, so the message is the default one with the details
        /// serialized as indented JSON.
        /// </summary>
        protected BusinessException(ResponseModel responseModel) : this(responseModel.Code, responseModel.ErrorDetails) { }

        /// <summary>
        /// Transforme l'exception de type <see cref="BusinessException{TValue}"/> en type <see cref="ResponseModel"/>,
        /// pour faciliter la propagation de l'exception en <see cref="Microsoft.AspNetCore.Mvc.BadRequestObjectResult"/> via les APIs
        /// </summary>
        /// <returns></returns>
        public virtual ResponseModel ToResponseModel()
        {
            // The base form drops any typed value; BusinessException<TValue> overrides this to
            // keep it.
            return new ResponseModel(Code, Details);
        }
        /// <summary>
        /// Goes through the protected constructor, so a response whose Code is 0 throws
        /// ArgumentOutOfRangeException instead of producing an exception.
        /// </summary>
        public static BusinessException FromResponseModel(ResponseModel response) => new BusinessException(response);
        /// <summary>
        /// Explicit so that turning an exception into a response is always visible at the call
        /// site; it dispatches to the virtual ToResponseModel.
        /// </summary>
        public static explicit operator ResponseModel(BusinessException businessException) => businessException.ToResponseModel();
    }
}
