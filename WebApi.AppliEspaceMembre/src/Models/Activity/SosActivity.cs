/*
 * Builds the SOS assistance InboundEmail, sent to the claims address in a fixed queue. Its body
 * carries vehicle details, contact data and, when a position was sent, a map link. SosActivity
 * inherits the vehicle and phone fields from AccidentDeclarationActivity but overrides both the
 * template choice and ToCommunication, so none of the parent's body-building runs.
 */
using System;
using System.Net;
using WebApi.AppliEspaceMembre.Models.Activity;
using WebApi.AppliEspaceMembre.Models.ApiSettings;
using WebApi.AppliEspaceMembre.Models.Enums;

namespace WebApi.AppliEspaceMembre.Models.Activity
{
    public class SosActivity : AccidentDeclarationActivity, IActivity
    {
        public string Coordonnee { get; set; }
        public override TemplateTypes EmailTemplateType
        {
            get { return TemplateTypes.SosAssistance; }
        }

        /// <summary>
        /// The subject uses its own prefix but the same pattern of name, product and contract, and
        /// plate as the parent.
        /// </summary>
        public override ICommunication ToCommunication(EmailTemplate emailTemplate, Settings settings)
        {
            InboundEmail inboundEmail = new InboundEmail()
            {
                Destinataire = settings.AppSettings.AdresseIndemnisation,
                Expediteur = UserLogin,
                Sujet = "APPLI LORSALIN - " + NomMixte + " - " + CodeProduit + "-" + NumeroContrat + " - " + Immatriculation,
                IdAdhesion = IdAdhesion.ToString(),
                FileAttenteId = new Guid("709F316F-DFCC-E611-877C-0050569B25FC")
            };
            string messageMultiVehicule = string.Empty;
            if (MultiContrat > 1)
            {
                messageMultiVehicule = string.Format("<p style=\"color:red;\">{0}</p>", "Attention cet utilisateur a plusieurs contrats, veuillez vérifier avec lui l'exactitude des données ci-dessous");
            }

            // Expects the text "longitude-latitude", where either part may carry its own minus
            // sign: the separator is the first '-' after the first character. For example,
            // "2.35-48.85" gives longitude 2.35 and latitude 48.85, and "-1.55--47.2" gives -1.55
            // and -47.2. A null or empty value, or one with no separator, leaves both parts empty.
            var coordonnee = this.Coordonnee ?? string.Empty;
            // A value that ends at the separator, such as 2.35-, yields an empty latitude and is
            // treated as an unknown position. A one-character value searches from its end and
            // finds no separator.
            var separateur = coordonnee.Length > 0 ? coordonnee.IndexOf('-', 1) : -1;
            var latitude = separateur > 0 ? coordonnee.Substring(separateur + 1) : string.Empty;
            var longitude = separateur > 0 ? coordonnee.Substring(0, separateur) : string.Empty;

            string lienGoogleMaps;
            // The link is used only when both parts are non-empty; otherwise the text tells the
            // reader the position is unknown. Either string closes the paragraph opened by the
            // Position label it replaces.
            if (!string.IsNullOrEmpty(latitude) && !string.IsNullOrEmpty(longitude))
                lienGoogleMaps = "<a href=\"http://maps.google.com/?q=|Latitude|,|Longitude|\">Ouvrir sur Google Maps</a></p>";
            else
                lienGoogleMaps = "Le client a refusé d’activer sa géolocalisation, longitude et latitude inconnue.</p>";

            var content = emailTemplate.EmailBody;
            // The order of these calls matters. The Position label is swapped for the link first,
            // and only afterwards are |Latitude| and |Longitude| replaced, which fills the
            // placeholders that the link itself brought in. |LienGoogleMaps| is removed because
            // the link arrives through the label instead.
            content = content.Replace("|Membre|", WebUtility.HtmlEncode(NomMixte))
                .Replace("|NumeroMembre|", WebUtility.HtmlEncode(string.Format("{0}-{1}", CodeProduit, NumeroContrat)))
                .Replace("|MarqueVehicule|", WebUtility.HtmlEncode(Marque))
                .Replace("|ModeleVehicule|", WebUtility.HtmlEncode(Modele))
                .Replace("|ImmatriculationVehicule|", WebUtility.HtmlEncode(Immatriculation))
                .Replace("|CouleurVehicule|", WebUtility.HtmlEncode(Couleur))
                .Replace("|Telephone|", WebUtility.HtmlEncode(Telephone))
                .Replace("|Mail|", WebUtility.HtmlEncode(inboundEmail.Expediteur))
                .Replace("<p>Position :</p>", String.Format("{0}{1}", "<p>Position : ", lienGoogleMaps))
                .Replace("|MultiContrat|", messageMultiVehicule)
                .Replace("|LienGoogleMaps|", string.Empty)
                .Replace("|Latitude|", WebUtility.HtmlEncode(latitude))
                .Replace("|Longitude|", WebUtility.HtmlEncode(longitude));
            inboundEmail.Contenu = content;

            return inboundEmail;
        }
    }
}
