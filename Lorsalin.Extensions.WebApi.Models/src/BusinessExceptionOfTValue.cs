namespace Lorsalin.Extensions.WebApi.Models
{
    /// <summary>
    /// Représente une exception métier.<br />
    /// Cette exception doit donc être interceptée par la logique appelante afin de fournir à l'utilisateur
    /// une notification adaptée à son contexte.
    /// <br />Cette classe abstraite permet de définir des erreurs métier typées génériquement selon le contexte
    /// dans lequel elles seront utilisées et donc les valeurs qu'elles transporteront.
    /// </summary>
    public abstract class BusinessException<TValue> : BusinessException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BusinessException"/> class.
        /// </summary>
        /// <param name="message">Le message d'erreur associé à l'exception</param>
        /// <param name="code">Le code métier de l'erreur</param>
        /// <param name="details">Les détails de l'erreur en mesure d'aider au débogage et de donner des informations à l'utilisateur</param>
        /// <param name="value">La valeur de retour fonctionnelle en cas d'erreur</param>
        protected BusinessException(int code, object details, TValue value, string message = null)
            : base(code, details, message)
        {
            // Value is set only after the base constructor has validated the code, so a zero code
            // throws before Value is assigned.
            Value = value;
        }

        public TValue Value { get; }

        /// <summary>
        /// Transforme l'exception de type <see cref="BusinessException{TValue}"/> en type <see cref="ResponseModel{TValue}"/>,
        /// pour faciliter la propagation de l'exception en <see cref="Microsoft.AspNetCore.Mvc.BadRequestObjectResult"/> via les APIs
        /// </summary>
        /// <returns></returns>
        public override ResponseModel ToResponseModel()
        {
            // Builds through the JSON constructor of ResponseModel<TValue>, which does not repeat
            // the zero check; Code is already non-zero here because the base constructor enforces
            // it.
            return new ResponseModel<TValue>(Code, Details, Value);
        }
    }
}
