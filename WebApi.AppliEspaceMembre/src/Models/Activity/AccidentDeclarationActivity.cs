/*
 * Turns a member's accident declaration into an InboundEmail for the claims address in
 * AppSettings, filling the template's placeholders with the member's fields. Callers use
 * EmailTemplateType to choose the template, then pass that template to ToCommunication. Both
 * members are virtual so that SosActivity can reuse the vehicle and phone fields with its own
 * template and body.
 */
using System;
using System.Net;
using WebApi.AppliEspaceMembre.Models.ApiSettings;
using WebApi.AppliEspaceMembre.Models.Enums;

namespace WebApi.AppliEspaceMembre.Models.Activity
{
    public class AccidentDeclarationActivity : ActivityBase, IActivity
    {
        public string Marque { get; set; }
        public string Modele { get; set; }
        public string Couleur { get; set; }
        public string Telephone { get; set; }

        public string GetMemberId()
        {
            return IdAdhesion.ToString();
        }

        /// <summary>
        /// Virtual so that SosActivity can answer with the SOS assistance template instead.
        /// </summary>
        public virtual TemplateTypes EmailTemplateType
        {
            get { return TemplateTypes.DeclarationSinistre; }
        }

        public virtual ICommunication ToCommunication(EmailTemplate emailTemplate, Settings settings)
        {
            InboundEmail inboundEmail = new InboundEmail()
            {
                Destinataire = settings.AppSettings.AdresseIndemnisation,
                Expediteur = UserLogin,
                Sujet = "MAIL ESPACE MEMBRE - Demande déclaration sinistre - " + NomMixte + " - " + CodeProduit + "-" + NumeroContrat + " - " + Immatriculation,
                IdAdhesion = IdAdhesion.ToString(),
                FileAttenteId = new Guid("24BB4562-92E8-E211-9579-005056B2001D")
            };
            string messageMultiVehicule = string.Empty;
            // A MultiContrat above 1 adds a red warning paragraph; 0, 1 or a negative count leaves
            // the placeholder empty. The warning is markup, so unlike the member fields it is
            // inserted without encoding.
            if (MultiContrat > 1)
            {
                messageMultiVehicule = string.Format("<p style=\"color:red;\">{0}</p>", "Attention cet utilisateur a plusieurs contrats, veuillez vérifier avec lui l'exactitude des données ci-dessous");
            }

            var content = emailTemplate.EmailBody;
            // Each member value is HTML-encoded before insertion. HtmlEncode returns null for a
            // null field, and Replace with a null value deletes the placeholder, so a missing
            // field leaves no trace in the body.
            content = content.Replace("|Nom|", WebUtility.HtmlEncode(NomMixte))
                .Replace("|Login|", WebUtility.HtmlEncode(inboundEmail.Expediteur))
                .Replace("|NumeroMembre|", WebUtility.HtmlEncode(CodeProduit + "-" + NumeroContrat))
                .Replace("|ImmatriculationVehicule|", WebUtility.HtmlEncode(Immatriculation))
                .Replace("|Message|", WebUtility.HtmlEncode(Message))
                .Replace("|MultiContrat|", messageMultiVehicule);
            inboundEmail.Contenu = content;

            return inboundEmail;
        }
    }
}
