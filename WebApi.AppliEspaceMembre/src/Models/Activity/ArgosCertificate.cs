using System;
using WebApi.AppliEspaceMembre.Models.Enums;

namespace WebApi.AppliEspaceMembre.Models.Activity
{
    /// <summary>
    /// An outbound communication tied to a CRM-style entity, given by id and name.
    /// </summary>
    public class ArgosCertificate : OutboundCommunication
    {
        /// <summary>
        /// Gets or sets the identifier of the entity linked to the communication.
        /// </summary>
        public Guid? EntityId { get; set; }

        /// <summary>
        /// Gets or sets the name of the entity linked to the communication
        /// </summary>
        public string EntityName { get; set; }

        /// <summary>
        /// Gets or sets the Id of the user associated to the communication.
        /// </summary>
        public Guid? UserId { get; set; }

        /// <summary>
        /// Gets or sets the code related to the document.
        /// </summary>
        public string CodeCourrier { get; set; }

        /// <summary>
        /// Gets or sets the canal communication of the communication.
        /// </summary>
        public CommunicationChannel CanalCommunication { get; set; }

        /// <summary>
        /// Gets or sets the mode comm sortante of the communication .
        /// </summary>
        public OutboundCommunicationMode ModeCommSortante { get; set; }

        /// <summary>
        /// Gets or sets the application source of the communication.
        /// </summary>
        public Source ApplicationSource { get; set; }

        /// <summary>
        /// Gets or sets the number of reminders of the communication.
        /// </summary>
        public int NombreRelance { get; set; }

        /// <summary>
        /// Email address that the certificate is sent to.
        /// </summary>
        public string AdresseDestinataire { get; set; }
    }
}
