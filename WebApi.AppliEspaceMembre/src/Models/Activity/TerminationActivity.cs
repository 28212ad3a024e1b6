/*
 * Turns a termination request into an InboundEmail for the claims address in a fixed queue, with
 * the member's reason and message in the body.
 */
using System;
using System.Net;
using WebApi.AppliEspaceMembre.Models.ApiSettings;
using WebApi.AppliEspaceMembre.Models.Enums;

namespace WebApi.AppliEspaceMembre.Models.Activity
{
    public class TerminationActivity : ActivityBase, IActivity
    {

        public string Motif { get; set; }

        public string GetMemberId()
        {
            return IdAdhesion.ToString();
        }

        public TemplateTypes EmailTemplateType
        {
            get { return TemplateTypes.Resiliation; }
        }

        public ICommunication ToCommunication(EmailTemplate emailTemplate, Settings settings)
        {
            InboundEmail inboundEmail = new InboundEmail()
            {
                Destinataire = settings.AppSettings.AdresseIndemnisation,
                Expediteur = UserLogin,
                Sujet = "MAIL ESPACE MEMBRE - Demande résiliation - " + NomMixte + " - " + CodeProduit + "-" + NumeroContrat + " - " + Immatriculation,
                IdAdhesion = IdAdhesion.ToString(),
                FileAttenteId = new Guid("43A3FF3D-711A-E511-A45D-005056884864")
            };

            var messageHtml = emailTemplate.EmailBody;
            // Member fields, Motif included, are HTML-encoded. Null values drop their placeholder,
            // because Replace with a null value deletes it.
            messageHtml = messageHtml.Replace("|Nom|", WebUtility.HtmlEncode(NomMixte))
                .Replace("|Login|", WebUtility.HtmlEncode(inboundEmail.Expediteur))
                .Replace("|NumeroMembre|", WebUtility.HtmlEncode(string.Format("{0}-{1}", CodeProduit, NumeroContrat)))
                .Replace("|ImmatriculationVehicule|", WebUtility.HtmlEncode(Immatriculation))
                .Replace("|Motif|", WebUtility.HtmlEncode(Motif))
                .Replace("|Message|", WebUtility.HtmlEncode(Message));

            // A MultiContrat above 1 gets the red warning; 0, 1 or a negative count leaves the
            // placeholder empty. The warning is applied last, as raw markup.
            string messageMultiVehicule = string.Empty;
            if (MultiContrat > 1)
            {
                messageMultiVehicule = string.Format("<p style=\"color:red;\">{0}</p>", "Attention cet utilisateur a plusieurs contrats, veuillez vérifier avec lui l'exactitude des données ci-dessous");
            }

            inboundEmail.Contenu = messageHtml.Replace("|MultiContrat|", messageMultiVehicule);

            return inboundEmail;
        }
    }
}
