using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Newtonsoft.Json;
using System.ComponentModel;

namespace Lorsalin.Extensions.WebApi.Models
{
    /// <summary>
    /// Représente un modèle de réponse générique à un appel API REST.
    /// </summary>
    public class ResponseModel<TValue> : ResponseModel, IConvertToActionResult
    {
        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ResponseModel{TValue}" />.
        /// </summary>
        /// <param name="code">Le code métier de réponse</param>
        /// <param name="value">La valeur de contenu de la réponse</param>
        [JsonConstructor]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ResponseModel(int code, object errorDetails, TValue value)
        {
            // No zero check here, so JSON with Code 0 (success) can be deserialized through this
            // constructor.
            Code = code;
            ErrorDetails = errorDetails;
            Value = value;
        }
        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ResponseModel{TValue}" />.
        /// </summary>
        /// <param name="code">Le code métier de réponse</param>
        public ResponseModel(int code, object errorDetails)
            : base(code, errorDetails)
        {
        }
        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ResponseModel{TValue}" />.
        /// </summary>
        /// <param name="value">La valeur de contenu de la réponse</param>
        public ResponseModel(TValue value)
        {
            // Code stays at its default of 0, which is ResponseCode.Ok, and ErrorDetails stays
            // null.
            Value = value;
        }
        /// <summary>
        /// Value fonctionnelle de la réponse, typée avec le type spécifié.
        /// </summary>
        public TValue Value { get; protected set; }

        /// <summary>
        /// Permet de manipuler des <see cref="ResponseModel{TValue}"/> comme des valeurs de retour typées directement,
        /// en utilisant l'opérateur de transtypage implicite.
        /// </summary>
        /// <param name="value">la valeur de type <typeparamref name="TValue"/> issue de la réponse HTTP.</param>
        public static implicit operator ResponseModel<TValue>(TValue value) => new ResponseModel<TValue>(value);

        /// <summary>
        /// Lets an action return an ActionResult directly (for example NotFound()) while keeping
        /// ResponseModel&lt;TValue&gt; as its declared return type.
        /// </summary>
        protected ResponseModel(ActionResult result)
        {
            // Code, ErrorDetails and Value keep their defaults; only Result is meaningful in this
            // form.
            Result = result;
        }

        /// <summary>
        /// HTTP status code résultant du retour de l'appel API.
        /// </summary>
        [JsonIgnore]
        public ActionResult Result { get; }
        /// <summary>
        /// When no ActionResult was given, the whole model, including Code and ErrorDetails, is
        /// sent with HTTP 200, whatever the business code.
        /// </summary>
        public IActionResult Convert() => Result ?? new OkObjectResult(this);

        /// <summary>
        /// Together with the TValue conversion, an action can return either a value or an
        /// ActionResult.
        /// </summary>
        public static implicit operator ResponseModel<TValue>(ActionResult result) => new ResponseModel<TValue>(result);
    }
    /// <summary>
    /// Business codes carried in ResponseModel.Code; constructors that take an error code reject 0.
    /// </summary>
    public static class ResponseCode
    {
        public const int Ok = 0;
        public const int NotFound = -1;
    }
}
