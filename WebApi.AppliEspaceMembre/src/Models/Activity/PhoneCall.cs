using WebApi.AppliEspaceMembre.Models.Activity;

namespace WebApi.AppliEspaceMembre.Models.Activity
{
    /// <summary>
    /// Callback request. NumeroTelephone is the number the member is to be called on.
    /// </summary>
    public class PhoneCall : InboundCommunication
    {
        /// <summary>
        /// Gets or sets the Phone Number.
        /// </summary>
        public string NumeroTelephone { get; set; }

        /// <summary>
        /// Gets or sets the call reason.
        /// </summary>
        public string MotifAppel { get; set; }
    }
}
