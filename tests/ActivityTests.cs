/*
 * Checks how each kind of activity becomes the communication sent to the CRM. Each test fills an
 * activity, calls ToCommunication with an email template and the shared Settings, then asserts on
 * the concrete type returned and on its fields. Declarations, SOS requests and terminations give
 * an InboundEmail, while the Argos certificate, the SOS permit confirmation and a contact request
 * to the CIL give outbound types. Other contact requests are routed by domain, category and
 * product code. The expected texts show which fields are HTML-encoded, how placeholders between
 * bars are replaced and when a multi-contract notice is added.
 */
using System;
using WebApi.AppliEspaceMembre.Models.Activity;
using WebApi.AppliEspaceMembre.Models.ApiSettings;
using WebApi.AppliEspaceMembre.Models.Enums;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// Each activity turned into the communication sent to the CRM.
    /// </summary>
    public class ActivityTests
    {
        /// <summary>
        /// The content of declarations, SOS requests and terminations is expected to hold this text
        /// in the multi-contract cases tested here (2 and 3 contracts). Contact requests add a
        /// different red paragraph instead, as the routing theory shows.
        /// </summary>
        private const string Warning = "Attention cet utilisateur a plusieurs contrats";

        /// <summary>
        /// Every test shares these settings. The GUIDs are new on each run, so tests compare
        /// against these settings rather than fixed values. Each address is a distinct marker that
        /// shows which setting a request was routed to.
        /// </summary>
        private static readonly Settings Settings = new Settings
        {
            AppSettings = new AppSettings
            {
                AdresseIndemnisation = "indemnisation@test", AdresseIndemnisationId = Guid.NewGuid(),
                AdresseProduitCorail = "corail@test", AdresseProduitCorailId = Guid.NewGuid(),
                AdresseMailRelationClient = "relation@test", TerseaResiliationId = Guid.NewGuid(),
                TerseaTraitementAdministratifsId = Guid.NewGuid(), RcCarCourrierRecuDiverId = Guid.NewGuid(),
                CilEmail = "cil@test", ExpediteurIdNoReply = Guid.NewGuid()
            }
        };

        /// <summary>
        /// The SOS permit confirmation keeps this subject. Inbound emails and the CIL request get
        /// subjects built from the activity instead.
        /// </summary>
        private static EmailTemplate Template(string body) => new EmailTemplate { EmailSubject = "Votre demande", EmailBody = body };

        /// <summary>
        /// The values carry HTML-special characters (&amp; and &lt;b&gt;) so the tests can tell
        /// encoded body fields from raw subject fields. CodeProduit and NumeroContrat come out
        /// joined as AB-123, and contrats defaults to a single contract.
        /// </summary>
        private static T Fill<T>(T activity, int contrats = 1) where T : ActivityBase
        {
            activity.CodeProduit = "AB";
            activity.NumeroContrat = "123";
            activity.IdAdhesion = 42;
            activity.Immatriculation = "AA-123-BB";
            activity.NomMixte = "Dupont & Fils";
            activity.Message = "<b>Urgent</b>";
            activity.UserLogin = "jean@mail.fr";
            activity.MultiContrat = contrats;
            return activity;
        }

        [Fact]
        public void AccidentDeclarationBecomesAnEncodedInboundEmail()
        {
            // Traced through the template: |Nom| gives Dupont &amp; Fils, |Login| gives the user
            // login and |NumeroMembre| gives AB-123. |ImmatriculationVehicule| gives the plate and
            // |Message| the encoded &lt;b&gt;Urgent&lt;/b&gt;. |MultiContrat| gives nothing for
            // one contract, hence the trailing slash.
            var email = Assert.IsType<InboundEmail>(Fill(new AccidentDeclarationActivity()).ToCommunication(
                Template("|Nom|/|Login|/|NumeroMembre|/|ImmatriculationVehicule|/|Message|/|MultiContrat|"), Settings));

            Assert.Equal("indemnisation@test", email.Destinataire);
            Assert.Equal("jean@mail.fr", email.Expediteur);
            Assert.Equal("MAIL ESPACE MEMBRE - Demande déclaration sinistre - Dupont & Fils - AB-123 - AA-123-BB", email.Sujet);
            // The queue here is a fixed GUID, not one of the Settings ids. IdAdhesion 42 comes out
            // as the string "42".
            Assert.Equal(new Guid("24BB4562-92E8-E211-9579-005056B2001D"), email.FileAttenteId);
            Assert.Equal("42", email.IdAdhesion);
            Assert.Equal("EspaceMembre", email.Source);
            Assert.Equal("Dupont &amp; Fils/jean@mail.fr/AB-123/AA-123-BB/&lt;b&gt;Urgent&lt;/b&gt;/", email.Contenu);
            Assert.Equal(TemplateTypes.DeclarationSinistre, new AccidentDeclarationActivity().EmailTemplateType);

            // Two contracts turn the |MultiContrat| placeholder into the warning.
            var multi = (InboundEmail)Fill(new AccidentDeclarationActivity(), 2).ToCommunication(Template("|MultiContrat|"), Settings);
            Assert.Contains(Warning, multi.Contenu);
        }

        [Fact]
        public void SosBecomesAnInboundEmailWithTheMapLink()
        {
            // Coordonnee holds longitude then latitude joined by '-'. So 2.35-48.85 gives the link
            // q=48.85,2.35, with latitude first.
            var sos = Fill(new SosActivity { Coordonnee = "2.35-48.85", Marque = "Renault", Telephone = "0600" }, 2);

            var email = Assert.IsType<InboundEmail>(sos.ToCommunication(Template("|Membre| |MarqueVehicule| |Telephone|<p>Position :</p>|MultiContrat|"), Settings));

            // SOS subjects use their own prefix and a queue GUID that differs from the accident
            // declaration's.
            Assert.Equal("APPLI LORSALIN - Dupont & Fils - AB-123 - AA-123-BB", email.Sujet);
            Assert.Equal(new Guid("709F316F-DFCC-E611-877C-0050569B25FC"), email.FileAttenteId);
            Assert.StartsWith("Dupont &amp; Fils Renault 0600<p>Position : <a href=\"http://maps.google.com/?q=48.85,2.35\">", email.Contenu);
            Assert.Contains(Warning, email.Contenu);
            Assert.Equal(TemplateTypes.SosAssistance, sos.EmailTemplateType);

            // A Coordonnee of "-" and an unset one both give the refusal sentence in place of a
            // link.
            var refused = (InboundEmail)Fill(new SosActivity { Coordonnee = "-" }).ToCommunication(Template("<p>Position :</p>"), Settings);
            Assert.Equal("<p>Position : Le client a refusé d’activer sa géolocalisation, longitude et latitude inconnue.</p>", refused.Contenu);
            Assert.Equal(refused.Contenu, ((InboundEmail)Fill(new SosActivity()).ToCommunication(Template("<p>Position :</p>"), Settings)).Contenu);

            // With negative values, -1.55--47.2 is read as -1.55 and -47.2, which gives
            // q=-47.2,-1.55.
            var west = (InboundEmail)Fill(new SosActivity { Coordonnee = "-1.55--47.2" }).ToCommunication(Template("<p>Position :</p>"), Settings);
            Assert.StartsWith("<p>Position : <a href=\"http://maps.google.com/?q=-47.2,-1.55\">", west.Contenu);
        }

        [Fact]
        public void TerminationBecomesAnInboundEmail()
        {
            // The motif is HTML-encoded like the message, and three contracts put the warning
            // after them in a red paragraph.
            var email = Assert.IsType<InboundEmail>(Fill(new TerminationActivity { Motif = "Vente & achat" }, 3).ToCommunication(Template("|Motif|/|Message|/|MultiContrat|"), Settings));

            Assert.Equal("MAIL ESPACE MEMBRE - Demande résiliation - Dupont & Fils - AB-123 - AA-123-BB", email.Sujet);
            Assert.Equal(new Guid("43A3FF3D-711A-E511-A45D-005056884864"), email.FileAttenteId);
            Assert.StartsWith("Vente &amp; achat/&lt;b&gt;Urgent&lt;/b&gt;/<p style=\"color:red;\">" + Warning, email.Contenu);
        }

        [Fact]
        public void ArgosCertificateAndSosPermisConfirmationAreOutbound()
        {
            var contratId = Guid.NewGuid();
            // A null template is accepted for the certificate. The certificate targets the
            // contract entity by ContratId, with letter code F.7.
            var certificate = Assert.IsType<ArgosCertificate>(Fill(new ArgosCertificateActivity { ContratId = contratId, AdresseDestinataire = "a@b.fr" }).ToCommunication(null, Settings));
            Assert.Equal((contratId, "contract", "F.7", "a@b.fr"), (certificate.EntityId, certificate.EntityName, certificate.CodeCourrier, certificate.AdresseDestinataire));
            Assert.Equal((CommunicationChannel.CourrierElectronique, OutboundCommunicationMode.SemiAuto, Source.EspaceMembre, 0),
                (certificate.CanalCommunication, certificate.ModeCommSortante, certificate.ApplicationSource, certificate.NombreRelance));

            // The confirmation goes to the user's login with the template's subject and replaces
            // |NUMERO_TELEPHONE_CLUB| with ClubPhoneNumber. It is sent from the no-reply id as a
            // string and has an empty attachment path, not null.
            var confirmation = Assert.IsType<OutboundEmail>(Fill(new ConfirmationSosPermisActivity { ClubPhoneNumber = "0800 000" })
                .ToCommunication(Template("Appelez le |NUMERO_TELEPHONE_CLUB|"), Settings));
            Assert.Equal(("jean@mail.fr", "Votre demande", "Appelez le 0800 000", "42"), (confirmation.Destinataire, confirmation.Sujet, confirmation.Contenu, confirmation.IdAdhesion));
            Assert.Equal(Settings.AppSettings.ExpediteurIdNoReply.ToString(), confirmation.ExpediteurId);
            Assert.Equal("", confirmation.CheminPieceJointe);
        }

        [Fact]
        public void ContactRequestByMailToTheCilIsOutbound()
        {
            // Domaine Juridique-CIL sends an outbound email to CilEmail with SujetMail as its
            // subject. |Login| comes from Email, and with MultiContrat unset that placeholder is
            // empty, which leaves the trailing space.
            var request = new ContactRequestActivity { TypeDemande = TypeDemande.Mail, Domaine = "Juridique-CIL", SujetMail = "RGPD", Email = "jean@mail.fr", IdAdhesion = "42", NomMixte = "Dupont" };

            var email = Assert.IsType<OutboundEmail>(request.ToCommunication(Template("|Nom| <|Login|> |MultiContrat|"), Settings));

            Assert.Equal(("cil@test", "RGPD", "42"), (email.Destinataire, email.Sujet, email.IdAdhesion));
            Assert.Equal("Dupont <jean@mail.fr> ", email.Contenu);
        }

        /// <summary>
        /// Under Assistance et indemnisation, product AN goes to the Corail address and other
        /// products go to indemnisation. Gestion contrat picks the queue by category, and Problèmes
        /// techniques shares the queue of Gestion contrat with category Autre. The last argument
        /// names the AppSettings property that holds the expected queue.
        /// </summary>
        [Theory]
        [InlineData("Assistance et indemnisation", null, "AN", "corail@test", nameof(AppSettings.AdresseProduitCorailId))]
        [InlineData("Assistance et indemnisation", null, "AB", "indemnisation@test", nameof(AppSettings.AdresseIndemnisationId))]
        [InlineData("Gestion contrat", "Questions sur la résiliation", "AB", "relation@test", nameof(AppSettings.TerseaResiliationId))]
        [InlineData("Gestion contrat", "Mise à jour des coordonnées membres", "AB", "relation@test", nameof(AppSettings.TerseaTraitementAdministratifsId))]
        [InlineData("Gestion contrat", "Autre", "AB", "relation@test", nameof(AppSettings.RcCarCourrierRecuDiverId))]
        [InlineData("Problèmes techniques", null, "AB", "relation@test", nameof(AppSettings.RcCarCourrierRecuDiverId))]
        public void ContactRequestByMailIsRoutedByDomainAndCategory(string domaine, string categorie, string codeProduit, string to, string queue)
        {
            var request = new ContactRequestActivity { TypeDemande = TypeDemande.Mail, Domaine = domaine, Categorie = categorie, CodeProduit = codeProduit, Email = "jean@mail.fr", IdAdhesion = "42", MultiContrat = 2 };

            var email = Assert.IsType<InboundEmail>(request.ToCommunication(Template("|Login||MultiContrat|"), Settings));

            Assert.Equal(to, email.Destinataire);
            // The expected queue id is read by reflection because the ids are new GUIDs on each
            // run.
            Assert.Equal(typeof(AppSettings).GetProperty(queue).GetValue(Settings.AppSettings), email.FileAttenteId);
            Assert.Equal(("jean@mail.fr", "42"), (email.Expediteur, email.IdAdhesion));
            // Two contracts add this red paragraph to contact requests, rather than the Warning
            // text used for the other activities.
            Assert.Equal("jean@mail.fr<p style=\"color:red;\">Message Multi Contrat</p>", email.Contenu);
        }

        [Fact]
        public void ContactRequestForAnUnknownDomainIsRefused()
        {
            // A domain outside the routing table makes ToCommunication throw, with the domain
            // named in the message.
            var request = new ContactRequestActivity { TypeDemande = TypeDemande.Mail, Domaine = "Inconnu", IdAdhesion = "1" };

            var error = Assert.Throws<InvalidOperationException>(() => request.ToCommunication(Template(""), Settings));
            Assert.Contains("Domaine = Inconnu", error.Message);
        }
    }
}
