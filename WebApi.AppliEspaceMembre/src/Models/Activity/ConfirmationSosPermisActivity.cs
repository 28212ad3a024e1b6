/*
 * Builds the OutboundEmail that confirms an SOS permis request to the member, taking its subject
 * and body from the template.
 */
using System;
using WebApi.AppliEspaceMembre.Models.Activity;
using WebApi.AppliEspaceMembre.Models.ApiSettings;
using WebApi.AppliEspaceMembre.Models.Enums;


namespace WebApi.AppliEspaceMembre.Models.Activity
{
    public class ConfirmationSosPermisActivity : ActivityBase, IActivity
    {
        public string GetMemberId()
        {
            return IdAdhesion.ToString();
        }

        public string ClubPhoneNumber { get; set; }
        public TemplateTypes EmailTemplateType { get { return TemplateTypes.ConfirmationDemandeSosPermis; } }

        public ICommunication ToCommunication(EmailTemplate emailTemplate, Settings settings)
        {
            // Only the club phone placeholder is filled, and its value goes in without HTML
            // encoding. UserLogin is used as the recipient address, and the no-reply sender Guid
            // from settings is passed as text.
            string emailContent = emailTemplate.EmailBody;
            emailContent = emailContent.Replace("|NUMERO_TELEPHONE_CLUB|", ClubPhoneNumber);

            return new OutboundEmail()
            {
                Destinataire = UserLogin,
                Sujet = emailTemplate.EmailSubject,
                Contenu = emailContent,
                CheminPieceJointe = string.Empty,
                IdAdhesion = GetMemberId(),
                ExpediteurId = settings.AppSettings.ExpediteurIdNoReply.ToString()
            };
        }
    }
}
