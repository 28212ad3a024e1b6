using Newtonsoft.Json;

namespace Lorsalin.Extensions.WebApi.Models
{
    /// <summary>
    /// Représente un modèle de réponse générique à un appel API REST.
    /// </summary>
    public class ResponseModel
    {
        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ResponseModel" />
        /// à destination d'un constructeur dérivé.
        /// </summary>
        protected ResponseModel()
        {
        }
        public ResponseModel(int code, object errorDetails)
        {
            // Zero means Ok, so this constructor is only for error responses; success responses go
            // through ResponseModel<TValue>(TValue).
            if(code == ResponseCode.Ok) { throw new System.ArgumentOutOfRangeException(nameof(code), "Le code ne peut pas être 0 (=OK) dans le cas d'une erreur."); }
            Code = code;
            ErrorDetails = errorDetails;
        }

        public int Code { get; protected set; }
        public object ErrorDetails { get; protected set; }

        /// <summary>
        /// Same lazy conversion as HttpStatusException.GetErrorDetails: a JSON object or array is
        /// replaced by its typed form on first read.
        /// </summary>
        public TError GetErrorDetails<TError>()
        {
            switch (ErrorDetails)
            {
                // The converted object overwrites ErrorDetails, so calling again with the same
                // TError skips the JSON conversion.
                case Newtonsoft.Json.Linq.JContainer e: return (TError)(ErrorDetails = e.ToObject<TError>());
                case TError e: return e;
                default: return default(TError);
            }
        }
    }
}
