using WebApi.AppliEspaceMembre.Models.Enums;

namespace WebApi.AppliEspaceMembre.Models.Activity
{
    /// <summary>
    /// Email received on behalf of the member. Expediteur is the member's address.
    /// </summary>
    public class InboundEmail : InboundCommunication
    {
        /// <summary>
        /// Gets or sets the destinataire of the email.
        /// </summary>
        public string Destinataire { get; set; }

        /// <summary>
        /// Gets or sets the expediteur (source) of the email.
        /// </summary>
        public string Expediteur { get; set; }
    }
}
