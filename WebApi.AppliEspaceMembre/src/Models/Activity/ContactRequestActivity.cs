/*
 * Routes a member's contact request to one of three communications: a PhoneCall when the member
 * asked to be called back, an OutboundEmail to the CIL address for the Juridique-CIL domain, or an
 * InboundEmail whose recipient and queue depend on Domaine and Categorie. Both email paths share
 * FormatEmailContent to fill the template. Every path takes its addresses and queue ids from
 * AppSettings.
 */
using System;
using System.Net;
using WebApi.AppliEspaceMembre.Models.Enums;
using WebApi.AppliEspaceMembre.Models.ApiSettings;

namespace WebApi.AppliEspaceMembre.Models.Activity
{
    public class ContactRequestActivity : ActivityBase, IActivity
    {
        #region Properties

        /// <summary>
        /// Hides the integer IdAdhesion of ActivityBase behind a string. Reading gives its decimal
        /// text; writing uses Int32.Parse, which throws for null, non-numeric or out-of-range text
        /// such as 12a or 3000000000. Code holding the object as ActivityBase still sees the int.
        /// </summary>
        public new string IdAdhesion
        {
            get
            {
                return base.IdAdhesion.ToString();
            }
            set
            {
                base.IdAdhesion = Int32.Parse(value);
            }
        }
        public TypeDemande TypeDemande { get; set; }
        public string Email { get; set; }
        public string Contenu { get; set; }
        public string NumeroTelephoneClient { get; set; }
        public Creneau Creneau { get; set; }
        public string SujetMail { get; set; }
        public string Domaine { get; set; }
        public string Categorie { get; set; }

        #endregion

        #region Methods

        public string GetMemberId()
        {
            return IdAdhesion;
        }

        public TemplateTypes EmailTemplateType
        {
            get { return TemplateTypes.ContactezNousMail; }
        }

        /// <summary>
        /// The checks run in order. A telephone request becomes a call whatever its Domaine, and
        /// Juridique-CIL picks the outbound email only after that.
        /// </summary>
        public ICommunication ToCommunication(EmailTemplate emailTemplate, Settings settings)
        {
            if (this.TypeDemande == TypeDemande.Telephone)
            {
                return this.ToPhoneCall(settings);
            }

            if (this.Domaine == "Juridique-CIL")
            {
                return this.ToOutboundEmail(emailTemplate, settings);
            }

            return this.ToInboundEmail(emailTemplate, settings);
        }

        /// <summary>
        /// Chooses the recipient and queue by Domaine, then fills the template. The member's Email
        /// becomes the sender and their typed SujetMail the subject. Any other Domaine, null
        /// included, throws InvalidOperationException before any content is built.
        /// </summary>
        public InboundEmail ToInboundEmail(EmailTemplate emailTemplate, Settings settings)
        {
            string to;
            Guid queueGuid;
            switch (this.Domaine)
            {
                case "Assistance et indemnisation":
                    // Product code AN goes to the Corail address and queue; every other code goes
                    // to the claims address and queue.
                    if (this.CodeProduit == "AN")
                    {
                        to = settings.AppSettings.AdresseProduitCorail;
                        queueGuid = settings.AppSettings.AdresseProduitCorailId;
                    }
                    else
                    {
                        to = settings.AppSettings.AdresseIndemnisation;
                        queueGuid = settings.AppSettings.AdresseIndemnisationId;
                    }
                    break;

                case "Gestion contrat":
                    to = settings.AppSettings.AdresseMailRelationClient;
                    // Every Gestion contrat request goes to the customer relations address, and
                    // only the queue varies by Categorie. An unknown or null category falls back
                    // to RcCarCourrierRecuDiverId.
                    switch (this.Categorie)
                    {
                        case "Questions sur la résiliation":
                            queueGuid = settings.AppSettings.TerseaResiliationId;
                            break;
                        case "Mise à jour des données véhicule (immatriculation)":
                        case "Mise à jour des coordonnées membres":
                            queueGuid = settings.AppSettings.TerseaTraitementAdministratifsId;
                            break;
                        default:
                            queueGuid = settings.AppSettings.RcCarCourrierRecuDiverId;
                            break;
                    }
                    break;

                case "Problèmes techniques":
                    to = settings.AppSettings.AdresseMailRelationClient;
                    queueGuid = settings.AppSettings.RcCarCourrierRecuDiverId;
                    break;

                default:
                    throw new InvalidOperationException("L'envoi d'email entrant n'est pas possible pour ce domaine (Domaine = " + this.Domaine + ")");
            }


            string content = FormatEmailContent(emailTemplate.EmailBody);

            return new InboundEmail()
            {
                Destinataire = to,
                IdAdhesion = this.IdAdhesion,
                Expediteur = this.Email,
                Sujet = this.SujetMail,
                Contenu = content,
                FileAttenteId = queueGuid
            };
        }

        /// <summary>
        /// Always addressed to CilEmail from settings and sent from the no-reply sender id.
        /// </summary>
        public OutboundEmail ToOutboundEmail(EmailTemplate emailTemplate, Settings settings)
        {
            string content = FormatEmailContent(emailTemplate.EmailBody);

            return new OutboundEmail()
            {
                Destinataire = settings.AppSettings.CilEmail,
                Sujet = this.SujetMail,
                Contenu = content,
                CheminPieceJointe = string.Empty,
                IdAdhesion = this.IdAdhesion,
                ExpediteurId = settings.AppSettings.ExpediteurIdNoReply.ToString()
            };
        }

        /// <summary>
        /// Ignores the template. The subject joins the time slot, name, product code and contract
        /// number (separated here by a space) and plate, and the member's Contenu becomes the call
        /// body, with the fixed reason InformationsClients.
        /// </summary>
        public PhoneCall ToPhoneCall(Settings settings)
        {
            var phoneCall = new PhoneCall();
            // Any slot other than Matin is shown as "13h/18h".
            phoneCall.Sujet = "Demande Rappel ESPACE MEMBRE - " + (this.Creneau == Creneau.Matin ? "9h/13h" : "13h/18h") + " - " + this.NomMixte + " - " + this.CodeProduit + " " + this.NumeroContrat + " - " + this.Immatriculation;
            phoneCall.MotifAppel = "InformationsClients";
            phoneCall.IdAdhesion = this.IdAdhesion;
            phoneCall.FileAttenteId = settings.AppSettings.FileRcCarFrontOfficeId;
            phoneCall.Contenu = this.Contenu;
            phoneCall.NumeroTelephone = NumeroTelephoneClient;
            return phoneCall;
        }

        /// <summary>
        /// As in the other activities, a single contract removes the |MultiContrat| placeholder.
        /// </summary>
        public string FormatEmailContent(string content)
        {
            // Fills the same placeholders as the accident and termination emails, but with Email
            // as the login; every value is HTML-encoded.
            content = content.Replace("|Nom|", WebUtility.HtmlEncode(this.NomMixte))
                .Replace("|Login|", WebUtility.HtmlEncode(this.Email))
                .Replace("|NumeroMembre|", WebUtility.HtmlEncode(this.CodeProduit + "-" + this.NumeroContrat))
                .Replace("|ImmatriculationVehicule|", WebUtility.HtmlEncode(this.Immatriculation))
                .Replace("|Message|", WebUtility.HtmlEncode(this.Message));
            // The warning text here reads Message Multi Contrat and is inserted as raw markup; a
            // count of 1 or less empties the placeholder.
            if (this.MultiContrat > 1)
            {
                content = content.Replace("|MultiContrat|", "<p style=\"color:red;\">Message Multi Contrat</p>");
            }
            else
            {
                content = content.Replace("|MultiContrat|", string.Empty);
            }
            return content;
        }

        #endregion
    }
}
