using System;
using System.Net;
using WebApi.AppliEspaceMembre.Models.Activity;
using WebApi.AppliEspaceMembre.Models.ApiSettings;
using WebApi.AppliEspaceMembre.Models.Enums;

namespace WebApi.AppliEspaceMembre.Models.Activity
{
    /// <summary>
    /// Roadside emergency. It reuses the claim fields but uses its own template, subject and fixed
    /// queue.
    /// </summary>
    public class SosActivity : AccidentDeclarationActivity, IActivity
    {
        public string Coordonnee { get; set; }
        public override TemplateTypes EmailTemplateType
        {
            get { return TemplateTypes.SosAssistance; }
        }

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

            // Expects the text "longitude-latitude". A null value throws, a value with no '-'
            // throws IndexOutOfRange, and a negative coordinate splits wrongly. For example,
            // "2.35-48.85" gives longitude 2.35 and latitude 48.85.
            var coordsplit = this.Coordonnee.Split('-');
            var latique = coordsplit[1];
            var longitude = coordsplit[0];

            string LienGoogleMaps;
            // With either part empty, the body states that geolocation was refused instead of
            // showing a map link.
            if (!string.IsNullOrEmpty(latique) && !string.IsNullOrEmpty(longitude))
                LienGoogleMaps = "<a href=\"http://maps.google.com/?q=|Latitude|,|Longitude|\">Ouvrir sur Google Maps</a></p>";
            else
                LienGoogleMaps = "Le client a refusé d’activer sa géolocalisation, longitude et latitude inconnue.</p>";

            var content = emailTemplate.EmailBody;
            // The order matters: the position paragraph is replaced before |Latitude| and
            // |Longitude|, so the placeholders inside the inserted link get filled.
            content = content.Replace("|Membre|", WebUtility.HtmlEncode(NomMixte))
                .Replace("|NumeroMembre|", WebUtility.HtmlEncode(string.Format("{0}-{1}", CodeProduit, NumeroContrat)))
                .Replace("|MarqueVehicule|", WebUtility.HtmlEncode(Marque))
                .Replace("|ModeleVehicule|", WebUtility.HtmlEncode(Modele))
                .Replace("|ImmatriculationVehicule|", WebUtility.HtmlEncode(Immatriculation))
                .Replace("|CouleurVehicule|", WebUtility.HtmlEncode(Couleur))
                .Replace("|Telephone|", WebUtility.HtmlEncode(Telephone))
                .Replace("|Mail|", WebUtility.HtmlEncode(inboundEmail.Expediteur))
                .Replace("<p>Position :</p>", String.Format("{0}{1}", "<p>Position : ", LienGoogleMaps))
                .Replace("|MultiContrat|", messageMultiVehicule)
                .Replace("|LienGoogleMaps|", string.Empty)
                .Replace("|Latitude|", WebUtility.HtmlEncode(latique))
                .Replace("|Longitude|", WebUtility.HtmlEncode(longitude));
            inboundEmail.Contenu = content;

            return inboundEmail;
        }
    }
}
