/*
 * Converts a request for an Argos certificate into an ArgosCertificate sent by electronic mail to
 * AdresseDestinataire, with the contract as the linked entity.
 */
using System;
using WebApi.AppliEspaceMembre.Models.Activity;
using WebApi.AppliEspaceMembre.Models.ApiSettings;
using WebApi.AppliEspaceMembre.Models.Enums;

namespace WebApi.AppliEspaceMembre.Models.Activity
{
    public class ArgosCertificateActivity : ActivityBase, IActivity
    {
        public Guid ContratId { get; set; } // Id of the contract
        public string AdresseDestinataire { get; set; }
        public TemplateTypes EmailTemplateType { get { return TemplateTypes.ArgosCertificate; } }

        public string GetMemberId()
        {
            return IdAdhesion.ToString();
        }

        /// <summary>
        /// Reads neither the template nor the settings. Every field is either copied from this
        /// activity or a fixed value: the code F.7, semi-automatic mode, no reminders and a fixed
        /// user id.
        /// </summary>
        public ICommunication ToCommunication(EmailTemplate emailTemplate, Settings settings)
        {
            return new ArgosCertificate()
            {
                CanalCommunication = CommunicationChannel.CourrierElectronique,
                CodeCourrier = "F.7",
                EntityId = ContratId,
                EntityName = "contract",
                ModeCommSortante = OutboundCommunicationMode.SemiAuto,
                ApplicationSource = Models.Enums.Source.EspaceMembre,
                NombreRelance = 0,
                UserId = new Guid("02F3816E-78E1-E611-A35C-005056A44A79"),
                AdresseDestinataire = this.AdresseDestinataire
            };
        }
    }
}
