/*
 * Checks member-area rules: enum members that map to and from reference Guids, contract activity
 * by state and date, and the codes and messages of business exceptions. It also checks how a
 * call-back request becomes a phone call, and what the login call sends. Only the login test goes
 * through HTTP. CreateWebApiClient builds a WebApiClient on a CustomApiRequestProvider over a
 * FakeServer client, with a null logger.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Lorsalin.Bdd.Idylle365.References;
using Lorsalin.Bdd.Idylle365.References.Enums;
using Lorsalin.Extensions.ApiRequestProvider;
using Microsoft.Extensions.Logging.Abstractions;
using WebApi.AppliEspaceMembre.Client;
using WebApi.AppliEspaceMembre.Client.RequestProvider;
using WebApi.AppliEspaceMembre.Models.Activity;
using WebApi.AppliEspaceMembre.Models.ApiSettings;
using WebApi.AppliEspaceMembre.Models.Enums;
using WebApi.AppliEspaceMembre.Models.Exceptions;
using WebApi.AppliEspaceMembre.Models.User;
using Xunit;
using InfosContrat = Lorsalin.WebApi.InfosContractuelles.Models.Contrat;

namespace BackEnd.Tests
{
    /// <summary>
    /// Reference names, contract states, member-area exceptions, call-back requests and login.
    /// </summary>
    public class MemberAreaRulesTests
    {
        /// <summary>
        /// useDepreciatedApi is passed to the client unchanged; the login test leaves it false.
        /// </summary>
        internal static WebApiClient CreateWebApiClient(FakeServer server, bool useDepreciatedApi = false) =>
            new WebApiClient(new CustomApiRequestProvider<WebApiClient>(server.CreateClient(), new ApiRequestProviderOptions<WebApiClient>()),
                NullLogger<WebApiClient>.Instance, useDepreciatedApi);

        [Fact]
        public void RenamedEnumMembersMapBothWays()
        {
            // Each reference is checked both ways: the Guid gives the enum member, and the member
            // gives the same Guid back.
            var presentation = new Guid(CommunicationSortanteReference.PresentationRooleId);
            Assert.Equal(CommunicationSortante.PresentationBrivenix, CommunicationSortanteReference.GetEnumValue(presentation));
            Assert.Equal(presentation, CommunicationSortanteReference.GetGuidValue(CommunicationSortante.PresentationBrivenix));

            var motif = new Guid(MotifSollicitationReference.Brivenix);
            Assert.Equal(MotifSollicitation.Roole, MotifSollicitationReference.GetEnumValue(motif));
            Assert.Equal(motif, MotifSollicitationReference.GetGuidValue(MotifSollicitation.Roole));
        }

        [Fact]
        public void NewContractStatesFollowTheirDates()
        {
            var now = new DateTime(2026, 6, 1);
            // Each contract changes state one day after now and ended one day before, so the state
            // alone decides which date counts.
            InfosContrat Contrat(EtatContrat etat) => new InfosContrat
            {
                EtatContrat = etat, DateModificationEtat = now.AddDays(1), DateFinContrat = now.AddDays(-1)
            };

            // Perdu is active until its state-change date: true at now, false two days later.
            Assert.True(Contrat(EtatContrat.Perdu).IsContratActif(now));
            Assert.False(Contrat(EtatContrat.Perdu).IsContratActif(now.AddDays(2)));
            // Actif is active until its end date: false at now, true two days earlier.
            Assert.False(Contrat(EtatContrat.Actif).IsContratActif(now));
            Assert.True(Contrat(EtatContrat.Actif).IsContratActif(now.AddDays(-2)));
            // Seduction stays active whatever the date, even ten years on.
            Assert.True(Contrat(EtatContrat.Seduction).IsContratActif(now.AddYears(10)));
        }

        [Fact]
        public void ExceptionsOfTheMemberAreaKeepTheirCodeAndMessage()
        {
            var geocoding = new GeocodingBusinessException();
            // The parameterless constructor sets code -8 and a message that begins with the
            // generic business-error text.
            Assert.Equal(-8, geocoding.Code);
            Assert.StartsWith("Une erreur métier s'est produite.", geocoding.Message);

            var notFound = new ContractNotFoundBusinessException("Contrat introuvable");
            // The code is -10 and the given message is kept as is.
            Assert.Equal(-10, notFound.Code);
            Assert.Equal("Contrat introuvable", notFound.Message);
        }

        [Fact]
        public void CallBackRequestBecomesAMorningPhoneCall()
        {
            var activity = new ContactRequestActivity
            {
                TypeDemande = TypeDemande.Telephone, Creneau = Creneau.Matin, NomMixte = "DUPONT Jean", CodeProduit = "AB",
                NumeroContrat = "123", Immatriculation = "AA-123-BB", NumeroTelephoneClient = "0600000000", IdAdhesion = "42"
            };
            var queue = Guid.NewGuid();

            // TypeDemande Telephone yields a PhoneCall. The Settings supply the queue Guid that
            // becomes FileAttenteId.
            var phoneCall = Assert.IsType<PhoneCall>(activity.ToCommunication(new EmailTemplate(),
                new Settings { AppSettings = new AppSettings { FileRcCarFrontOfficeId = queue } }));

            // The subject joins, with dashes, a fixed prefix, the morning slot as 9h/13h, the
            // mixed name, the product code with the contract number, and the plate.
            Assert.Equal("Demande Rappel ESPACE MEMBRE - 9h/13h - DUPONT Jean - AB 123 - AA-123-BB", phoneCall.Sujet);
            Assert.Equal(queue, phoneCall.FileAttenteId);
            Assert.Equal("0600000000", phoneCall.NumeroTelephone);
            Assert.Equal("42", phoneCall.IdAdhesion);
        }

        [Fact]
        public async Task LoginPostsLowerCasedJsonWithThePasswordAsTyped()
        {
            var server = FakeServer.Answering(new { token = "t0k3n", userId = 7 });

            var session = await CreateWebApiClient(server).LoginAsync(new Credentials { Login = "Jean@Mail.FR", Password = "Secret", ApplicationVersion = "2.1" });

            Assert.Equal("t0k3n", session.Token);
            Assert.Equal(7, session.UserId);
            Assert.Equal(HttpMethod.Post, server.Last.Method);
            Assert.Equal("/api/v1.0/Login", server.Last.PathAndQuery);
            Assert.Equal("application/json", server.Last.ContentType);
            // The login and the property names are lower-cased, while the password is sent exactly
            // as typed.
            Assert.Equal("{\"login\":\"jean@mail.fr\",\"password\":\"Secret\",\"applicationversion\":\"2.1\"}", server.Last.Body);
        }
    }
}
