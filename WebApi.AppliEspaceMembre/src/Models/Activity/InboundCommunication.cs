using System;
using WebApi.AppliEspaceMembre.Models.Activity;
using WebApi.AppliEspaceMembre.Models.Enums;

namespace WebApi.AppliEspaceMembre.Models.Activity
{
    /// <summary>
    /// Base for communications entering a support queue; Source defaults to "EspaceMembre".
    /// </summary>
    public abstract class InboundCommunication : ICommunication
    {
        /// <summary>
        /// Gets or sets the content of the email.
        /// </summary>
        public string Contenu { get; set; }

        /// <summary>
        /// Gets or sets the subject of the email.
        /// </summary>
        public string Sujet { get; set; }

        /// <summary>
        /// Gets or sets the Id of the user associated to the communication.
        /// </summary>
        public string IdAdhesion { get; set; }

        /// <summary>
        /// Gets or sets the queue to which the communication is sent
        /// </summary>
        public Guid? FileAttenteId { get; set; }

        /// <summary>
        /// Gets or sets the Source of the communication
        /// </summary>
        public string Source { get; set; } = "EspaceMembre";
    }
}
