using WebApi.AppliEspaceMembre.Models.Activity;
using WebApi.AppliEspaceMembre.Models.Enums;

namespace WebApi.AppliEspaceMembre.Models.Activity
{
    /// <summary>
    /// Implements ICommunication directly instead of deriving from OutboundCommunication, so it has
    /// no Source property.
    /// </summary>
    public class OutboundEmail : ICommunication
    {
        /// <summary>
        /// Gets or sets the destinataire of the email.
        /// </summary>
        public string Destinataire { get; set; }

        /// <summary>
        /// Gets or sets the Subject of the email.
        /// </summary>
        public string Sujet { get; set; }

        /// <summary>
        /// Gets or sets the content of the email.
        /// </summary>
        public string Contenu { get; set; }

        /// <summary>
        /// Gets or sets the Id of the user associated to the communication.
        /// </summary>
        public string IdAdhesion { get; set; }

        /// <summary>
        /// Gets or sets the path of the attachment.
        /// </summary>
        public string CheminPieceJointe { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the expediteur.
        /// </summary>
        public string ExpediteurId { get; set; }
    }
}
