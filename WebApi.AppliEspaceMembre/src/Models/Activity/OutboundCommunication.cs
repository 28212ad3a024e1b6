using WebApi.AppliEspaceMembre.Models.Activity;

namespace WebApi.AppliEspaceMembre.Models.Activity
{
    /// <summary>
    /// Base for communications sent from the system to the member.
    /// </summary>
    public abstract class OutboundCommunication : ICommunication
    {
        /// <summary>
        /// Gets or sets the Id of the user associated to the communication.
        /// </summary>
        public string IdAdhesion { get; set; }

        /// <summary>
        /// Gets or sets the Source of the communication
        /// </summary>
        public string Source { get; set; } = "EspaceMembre";
    }
}
