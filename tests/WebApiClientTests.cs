/*
 * Drives each client interface that WebApiClient implements against FakeServer, which returns a
 * given answer and records the last request. Each test checks the HTTP method, the path with its
 * query and the body that were sent, then the value read back from the answer. Call builds a new
 * server and client for every request, so each assertion sees only its own request; the client
 * itself comes from MemberAreaRulesTests. The last tests feed business error codes, transport
 * failures and error statuses to show how each call turns them into exceptions. Bodies are
 * compared as exact strings, so property order, camel case and null handling in serialization are
 * all under test.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Lorsalin.Extensions.WebApi.Models;
using Lorsalin.WebApi.MonVehicule.Models.VDataServices.Business;
using Lorsalin.WebApi.MonVehicule.Models.VDataServices.Business.Requests;
using WebApi.AppliEspaceMembre.Client;
using WebApi.AppliEspaceMembre.Models.Accident;
using WebApi.AppliEspaceMembre.Models.Activity;
using WebApi.AppliEspaceMembre.Models.ActivityRequest;
using WebApi.AppliEspaceMembre.Models.Contract;
using WebApi.AppliEspaceMembre.Models.Customer;
using WebApi.AppliEspaceMembre.Models.Dealership;
using WebApi.AppliEspaceMembre.Models.Enums;
using WebApi.AppliEspaceMembre.Models.EspaceMembre;
using WebApi.AppliEspaceMembre.Models.Exceptions;
using WebApi.AppliEspaceMembre.Models.Poi;
using WebApi.AppliEspaceMembre.Models.Registration;
using WebApi.AppliEspaceMembre.Models.Sponsorship;
using WebApi.AppliEspaceMembre.Models.Upload;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// Each interface of WebApiClient against a fake back end, then its error mapping.
    /// </summary>
    public class WebApiClientTests
    {
        /// <summary>
        /// Base path that every call is expected to use, unless the deprecated-API option is set
        /// for the dealership client.
        /// </summary>
        private const string Api = "/api/v1.0";

        /// <summary>
        /// The answer is what the fake server sends back; casting the client inside the lambda
        /// makes the test go through one specific interface.
        /// </summary>
        private static async Task<(T Value, FakeServer.Request Sent)> Call<T>(object answer, Func<WebApiClient, Task<T>> call)
        {
            var server = FakeServer.Answering(answer);
            // A new FakeServer for each call, and Last holds the request it received most
            // recently, so a call that sent several requests would show only the final one.
            var value = await call(MemberAreaRulesTests.CreateWebApiClient(server));
            return (value, server.Last);
        }

        /// <summary>
        /// For calls with no result; the answer true is arbitrary, because only the request is
        /// checked.
        /// </summary>
        private static async Task<FakeServer.Request> Call(Func<WebApiClient, Task> call)
        {
            var server = FakeServer.Answering(true);
            await call(MemberAreaRulesTests.CreateWebApiClient(server));
            return server.Last;
        }

        /// <summary>
        /// body defaults to null, so leaving it out asserts that the recorded body is null.
        /// </summary>
        private static void AssertSent(FakeServer.Request sent, string method, string pathAndQuery, string body = null)
        {
            Assert.Equal(method, sent.Method.Method);
            Assert.Equal(pathAndQuery, sent.PathAndQuery);
            Assert.Equal(body, sent.Body);
        }

        /// <summary>
        /// Built fresh on each use so that no stream is shared between requests.
        /// </summary>
        private static MediaInfo File() => new MediaInfo { FileName = "permis.pdf", FileStream = new MemoryStream(Encoding.UTF8.GetBytes("%PDF-1.4")) };

        /// <summary>
        /// Shared answer for contract lists; the camel-case names are read back into NumeroContrat.
        /// </summary>
        private static readonly object TwoContracts = new[] { new { numeroContrat = "C-1" }, new { numeroContrat = "C-2" } };

        [Fact]
        public async Task ApplicationSettingsClientReadsTheSettings()
        {
            // Reading the settings uses the base path alone, with no further segment.
            var (settings, sent) = await Call(new[] { new { key = "a", value = "1" }, new { key = "b", value = "2" } }, c => ((IApplicationSettingsClient)c).GetSettingsAsync());
            AssertSent(sent, "GET", Api);
            Assert.Equal(new[] { "a=1", "b=2" }, settings.Select(s => s.Key + "=" + s.Value));
        }

        [Fact]
        public async Task CompteMembreClientReadsIdsAndAddsAContract()
        {
            var (ids, sent) = await Call(new[] { "A1", "A2" }, c => ((ICompteMembreClient)c).GetIdAdhesionAsync("jean+1@mail.fr"));
            // The email is URL-encoded in the query: + becomes %2B and @ becomes %40.
            AssertSent(sent, "GET", $"{Api}/CompteMembre/GetIdAdhesionsAsync?email=jean%2B1%40mail.fr");
            Assert.Equal(new[] { "A1", "A2" }, ids);

            var (added, post) = await Call("A3", c => ((ICompteMembreClient)c).AddContractAsync(new AddContractRequest { MemberNumber = "AB-1", Immatriculation = "AA-1" }, CancellationToken.None));
            // The JSON names are camel case and follow the property order of AddContractRequest.
            AssertSent(post, "POST", $"{Api}/CompteMembre/AddAsync", "{\"memberNumber\":\"AB-1\",\"immatriculation\":\"AA-1\"}");
            Assert.Equal("A3", added);
        }

        [Fact]
        public async Task ContractClientReadsContracts()
        {
            var (one, sent) = await Call(new { numeroContrat = "C-1" }, c => ((IContractClient)c).GetContractAsync(42));
            // A bare integer id is posted as the JSON body 42, not as a query parameter.
            AssertSent(sent, "POST", $"{Api}/Contrat/GetContrat", "42");
            Assert.Equal("C-1", one.NumeroContrat);

            var (list, byUser) = await Call(TwoContracts, c => c.GetContractsAsync(7));
            AssertSent(byUser, "POST", $"{Api}/Contrat/GetContracts", "7");
            Assert.Equal(new[] { "C-1", "C-2" }, list.Select(c => c.NumeroContrat));

            (list, sent) = await Call(TwoContracts, c => c.GetContratsByIdAdhesionAsync(42));
            // Some Contrat reads are GET calls that carry the id as a query parameter instead of
            // in a body.
            AssertSent(sent, "GET", $"{Api}/Contrat/GetContratsByIdAdhesion?idAdhesion=42");
            Assert.Equal(2, list.Count);

            (one, sent) = await Call(new { numeroContrat = "C-9" }, c => c.GetContractFullDetailsAsync(42, CancellationToken.None));
            AssertSent(sent, "GET", $"{Api}/Contrat/GetContractFullDetails?idAdhesion=42");
            Assert.Equal("C-9", one.NumeroContrat);

            var (eligible, check) = await Call(true, c => c.IsContractEligibleToCreateOrAccessServiceBookAsync("AA-1", "2.1", CancellationToken.None, "Clio"));
            // The model name comes after the cancellation token in the call but is sent as the
            // last query parameter.
            AssertSent(check, "GET", $"{Api}/Contrat/IsContractEligibleToCreateOrAccessServiceBook?licensePlate=AA-1&appVersion=2.1&modelName=Clio");
            Assert.True(eligible);
        }

        [Fact]
        public async Task CustomerInfoClientUpdatesTheCustomer()
        {
            var (inserted, sent) = await Call(new { idAdhesion = "A9" }, c => ((ICustomerInfoClient)c).AddNewContractAsync(
                new UserContractInsertRequest { ProductCode = "AB", ContractNumber = "1", PostalCode = "69000", Email = "a@b.fr" }));
            // The wire names differ from the C# names: ProductCode goes out as codeProduit,
            // ContractNumber as numeroContrat and PostalCode as codePostal.
            AssertSent(sent, "POST", $"{Api}/CustomerInfo/InsertUserContract", "{\"codeProduit\":\"AB\",\"numeroContrat\":\"1\",\"codePostal\":\"69000\",\"email\":\"a@b.fr\"}");
            Assert.Equal("A9", inserted.IdAdhesion);

            var (exists, get) = await Call(true, c => c.IsLoginExistsAsync("a@b.fr"));
            AssertSent(get, "GET", $"{Api}/CustomerInfo/GetUserByEmail?email=a%40b.fr");
            Assert.True(exists);

            (exists, sent) = await Call(true, c => c.UpdateBirthDateAsync(new CustomerInfoBirthDateRequest { AdhesionId = "A1", Source = "EM", DateNaissance = "1980-01-02" }));
            AssertSent(sent, "POST", $"{Api}/CustomerInfo/UpdateBirthDate", "{\"adhesionId\":\"A1\",\"source\":\"EM\",\"dateNaissance\":\"1980-01-02\"}");
            Assert.True(exists);

            (exists, sent) = await Call(false, c => c.UpdateCoordinatesAsync(new CustomerInfoRequest { AdhesionId = "A1", Ville = "Lyon" }));
            // Only the path and one field are checked, so the rest of CustomerInfoRequest may
            // serialize however it does.
            Assert.Equal($"{Api}/CustomerInfo/UpdateInformations", sent.PathAndQuery);
            Assert.Contains("\"ville\":\"Lyon\"", sent.Body);
            Assert.False(exists);

            var (updated, put) = await Call(1, c => c.UpdateUserEmAsync(new UserEmUpdateRequest { CurrentLogin = "a@b.fr", Data = "x" }));
            // updateType is never set here, yet it is written as 0, ahead of the other fields.
            AssertSent(put, "POST", $"{Api}/CustomerInfo/UpdateUserEm", "{\"updateType\":0,\"currentLogin\":\"a@b.fr\",\"data\":\"x\"}");
            Assert.Equal(1, updated);
        }

        [Fact]
        public async Task DealershipServiceFindsDealerships()
        {
            // The deprecated flag moves its own client to the older version, and no other client.
            var deprecated = FakeServer.Answering(new { denominationCommerciale = "Garage" });
            await MemberAreaRulesTests.CreateWebApiClient(deprecated, useDepreciatedApi: true).GetDealershipAsync(new DealershipRequest());
            // With the flag set, the prefix becomes /api/v3 instead of /api/v1.0, and the path
            // after it stays the same.
            Assert.Equal("/api/v3/Distributeur/GetDistributeur", deprecated.Last.PathAndQuery);

            var (dealer, sent) = await Call(new { denominationCommerciale = "Garage" }, c => ((IDealershipService)c).GetDealershipAsync(new DealershipRequest { CodeCentre = "C1", CodeCentreRef = "R1" }));
            AssertSent(sent, "POST", $"{Api}/Distributeur/GetDistributeur", "{\"codeCentre\":\"C1\",\"codeCentreRef\":\"R1\"}");
            Assert.Equal("Garage", dealer.DenominationCommerciale);

            var (group, post) = await Call(new[] { new { codeCentre = "C1" }, new { codeCentre = "C2" } }, c => c.GetDealershipsSameGroupAsync("D1"));
            // A single string argument is posted as a JSON string literal, quotes included.
            AssertSent(post, "POST", $"{Api}/Distributeur/GetDistributeurMemeGroupe", "\"D1\"");
            Assert.Equal(new[] { "C1", "C2" }, group.Select(d => d.CodeCentre));
        }

        [Fact]
        public async Task FeatureFlagsClientReadsAStatus()
        {
            var (status, sent) = await Call(true, c => ((IFeatureFlagsClient)c).GetFeatureFlagStatusAsync("carnet", "2.1", CancellationToken.None));
            // The flag name and the version are path segments here, not query parameters.
            AssertSent(sent, "GET", $"{Api}/FeatureFlags/carnet/2.1/status");
            Assert.True(status);
        }

        [Fact]
        public async Task GeocodingClientFindsPositions()
        {
            var (positions, sent) = await Call(new[] { new { latitude = 45.7, longitude = 4.8 }, new { latitude = 48.8, longitude = 2.3 } },
                c => ((IGeocodingClient)c).GetPositionsForAddressAsync("1 rue X, Lyon"));
            // The space becomes %20 and the comma %2C; the positions keep the order of the answer.
            AssertSent(sent, "GET", $"{Api}/Geocoding/GetPositionsForAddress?address=1%20rue%20X%2C%20Lyon");
            Assert.Equal(new[] { 45.7, 48.8 }, positions.Select(p => p.Latitude));
            Assert.Equal(4.8, positions[0].Longitude);
        }

        [Fact]
        public async Task IdylleActivityClientSendsActivities()
        {
            // The local function converts the client to the interface, so each call below needs no
            // cast.
            IIdylleActivityClient Client(WebApiClient c) => c;
            var path = $"{Api}/IdylleActivity/";

            var (sent, request) = await Call(true, c => Client(c).AssistanceSosAsync(new SosActivity { Coordonnee = "2.35-48.85" }));
            // Several methods post to endpoints with other names, such as SendTerminationAsync to
            // ResiliationActivity, so each path is checked.
            Assert.Equal(path + "AssistanceSos", request.PathAndQuery);
            Assert.Contains("\"coordonnee\":\"2.35-48.85\"", request.Body);
            Assert.True(sent);

            (sent, request) = await Call(true, c => Client(c).SendTerminationAsync(new TerminationActivity { Motif = "Vente" }));
            Assert.Equal(path + "ResiliationActivity", request.PathAndQuery);
            Assert.Contains("\"motif\":\"Vente\"", request.Body);

            (sent, request) = await Call(true, c => Client(c).ContactRequestAsync(new ContactRequestActivity { IdAdhesion = "42", Domaine = "Gestion contrat" }));
            Assert.Equal(path + "CreateDemandeContactActivity", request.PathAndQuery);
            Assert.Contains("\"idAdhesion\":\"42\"", request.Body);

            (sent, request) = await Call(false, c => Client(c).ArgosRequestAsync(new ArgosCertificateActivity { AdresseDestinataire = "a@b.fr" }));
            Assert.Equal(path + "CreateRequestArgosCertificateActivity", request.PathAndQuery);
            Assert.Contains("\"adresseDestinataire\":\"a@b.fr\"", request.Body);
            // An answer of false comes back as false, so the result reflects the server's answer
            // and not just the success of the request.
            Assert.False(sent);

            (sent, request) = await Call(true, c => Client(c).SendConfirmationSosPermisAsync(new ConfirmationSosPermisActivity { ClubPhoneNumber = "0800" }));
            Assert.Equal(path + "CreateConfirmationSosPermisActivity", request.PathAndQuery);
            Assert.Contains("\"clubPhoneNumber\":\"0800\"", request.Body);

            var (history, h) = await Call(new[] { new { numeroDemande = "D1", statutGarantie = 0 }, new { numeroDemande = "D2", statutGarantie = 1 } },
                c => Client(c).GetClaimsHistoryAsync(new ClaimsHistoryRequest { IdAdhesion = 42 }));
            // IdAdhesion is a number in this request and is written without quotes, unlike the
            // string IdAdhesion used earlier.
            AssertSent(h, "POST", path + "GetClaimsHistory", "{\"idAdhesion\":42}");
            Assert.Equal(new[] { "D1", "D2" }, history.Select(x => x.NumeroDemande));

            var (types, t) = await Call(new[] { new { codeTypeEvenement = "VOL" }, new { codeTypeEvenement = "BDG" } },
                c => Client(c).GetClaimsTypeEventAsync(new ClaimsTypeEventRequest { IdAdhesion = 42 }));
            AssertSent(t, "POST", path + "GetClaimsTypeEvent", "{\"idAdhesion\":42}");
            Assert.Equal(new[] { "VOL", "BDG" }, types.Select(x => x.CodeTypeEvenement));

            var claimId = Guid.NewGuid();
            var (claims, cl) = await Call(new[] { new { numeroDemande = "D1" }, new { numeroDemande = "D2" } },
                c => Client(c).GetClaimByIdAsync(new GetClaimByIdRequest { ClaimId = claimId }));
            // The Guid is written in its default hyphenated form, the same form that interpolating
            // claimId produces.
            AssertSent(cl, "POST", path + "GetClaimById", $"{{\"claimId\":\"{claimId}\"}}");
            Assert.Equal(2, claims.Count);

            // The server answers with a Guid, which the call returns as its result.
            var (eventId, s) = await Call(claimId, c => Client(c).SendSosPermisRequestAsync(new SosPermisActivityRequest { IdAdhesion = 42, NombrePointsPerdus = 3 }));
            Assert.Equal(path + "SendSosPermisRequest", s.PathAndQuery);
            Assert.Contains("\"nombrePointsPerdus\":3", s.Body);
            Assert.Equal(claimId, eventId);

            var note = await Call(c => Client(c).AddNoteAsync(new Note { DemandeId = claimId, Contenu = "Merci" }));
            // source is EspaceMembre although the test never sets it, and it is written before the
            // fields that were set.
            AssertSent(note, "POST", path + "AddNote", $"{{\"source\":\"EspaceMembre\",\"demandeId\":\"{claimId}\",\"contenu\":\"Merci\"}}");

            var login = await Call(c => Client(c).CreateLoginActivityForUserAsync());
            // The call takes no argument, so nothing is sent as a body.
            AssertSent(login, "POST", path + "CreateLoginActivityForUserAsync");
        }

        [Fact]
        public async Task InfosContractClientReadsContracts()
        {
            IInfosContractClient Client(WebApiClient c) => c;
            var path = $"{Api}/InfosContrat/";
            var id = Guid.NewGuid();

            var (one, sent) = await Call(new { numeroContrat = "C-1" }, c => Client(c).GetContratByIdAdhesionAsync(42));
            // These InfosContrat endpoints keep the Async suffix in their path.
            AssertSent(sent, "GET", path + "GetContratByIdAdhesionAsync?idAdhesion=42");
            Assert.Equal("C-1", one.NumeroContrat);

            (one, sent) = await Call(new { numeroContrat = "C-2" }, c => Client(c).GetContratAsync(id));
            AssertSent(sent, "GET", path + $"GetContratAsync?contratId={id}");
            Assert.Equal("C-2", one.NumeroContrat);

            var (byUser, u) = await Call(TwoContracts, c => Client(c).GetContratsByUserIdAsync(7));
            AssertSent(u, "GET", path + "GetContratsByUserIdAsync?userId=7");
            Assert.Equal(new[] { "C-1", "C-2" }, byUser.Select(c => c.NumeroContrat));

            var (list, l) = await Call(TwoContracts, c => Client(c).GetContratsByImmatAsync(new[] { "AA-1", "BB-2" }));
            // An array is sent as the same query key repeated once for each item, in order.
            AssertSent(l, "GET", path + "GetContratsByImmatAsync?immatriculations=AA-1&immatriculations=BB-2");
            Assert.Equal(2, list.Count);

            (list, l) = await Call(TwoContracts, c => Client(c).GetContratsFromIdsAdhesionAsync(new[] { "A1", "A2" }));
            AssertSent(l, "GET", path + "GetContratsFromIdsAdhesionAsync?idsAdhesion=A1&idsAdhesion=A2");
            Assert.Equal(2, list.Count);
        }

        [Fact]
        public async Task MyVehicleClientManagesTheServiceBook()
        {
            IMyVehicleClient Client(WebApiClient c) => c;
            var path = $"{Api}/MyVehicle";
            var id = Guid.NewGuid();
            var invoiceId = Guid.NewGuid();
            var none = CancellationToken.None;

            var (book, sent) = await Call(new { licensePlate = "AA-1", mileage = 1000 }, c => Client(c).CreateServiceBookAsync(
                new ServiceBookForm { LicensePlate = "AA-1", Mileage = 1000, FirstRegistrationDate = new DateTime(2020, 1, 2) }, none));
            // mileage is written before licensePlate, whatever the initializer order, and a
            // DateTime with no kind is written without an offset.
            AssertSent(sent, "POST", path, "{\"mileage\":1000,\"licensePlate\":\"AA-1\",\"firstRegistrationDate\":\"2020-01-02T00:00:00\"}");
            Assert.Equal(1000, book.Mileage);

            (book, sent) = await Call(new { licensePlate = "AA-1" }, c => Client(c).GetServiceBookAsync("AA-1", none));
            // The plate is a path segment, not a query value.
            AssertSent(sent, "GET", path + "/AA-1");
            Assert.Equal("AA-1", book.LicensePlate);

            (book, sent) = await Call(new { mileage = 2000 }, c => Client(c).UpdateMileageAsync(new MileageForm { Guid = id, Mileage = 2000 }, none));
            // The mileage update is a PATCH on the base path, with the book's guid in the body.
            AssertSent(sent, "PATCH", path, $"{{\"guid\":\"{id}\",\"mileage\":2000}}");
            Assert.Equal(2000, book.Mileage);

            var (operations, o) = await Call(new[] { new { operationName = "Vidange" }, new { operationName = "Freins" } }, c => Client(c).GetOperationsAsync(id, OperationType.Upcoming, none));
            // The enum value appears in the path under its name, Upcoming.
            AssertSent(o, "GET", path + $"/{id}/operations/Upcoming");
            Assert.Equal(new[] { "Vidange", "Freins" }, operations.Select(x => x.OperationName));

            var (invoice, i) = await Call(new { mileage = 3000 }, c => Client(c).AddMaintenanceOperationAsync(id, new AddMaintenanceOperationForm { OperationId = 5 }, none));
            Assert.Equal(path + $"/{id}/invoices", i.PathAndQuery);
            Assert.Contains("\"operationId\":5", i.Body);
            Assert.Equal(3000, invoice.Mileage);

            var (invoices, l) = await Call(new[] { new { mileage = 1 }, new { mileage = 2 } }, c => Client(c).GetMaintenanceInvoicesAsync(id, none));
            AssertSent(l, "GET", path + $"/{id}/invoices");
            Assert.Equal(new[] { 1, 2 }, invoices.Select(x => x.Mileage));

            var deleted = await Call(c => Client(c).DeleteMaintenanceInvoiceAsync(id, invoiceId, none));
            // Both ids are path segments, and a DELETE sends no body.
            AssertSent(deleted, "DELETE", path + $"/{id}/invoices/{invoiceId}");
        }

        [Fact]
        public async Task PoiClientReadsPointsOfInterest()
        {
            IPoiClient Client(WebApiClient c) => c;
            var path = $"{Api}/Poi/";
            var twoPois = new[] { new { nom = "Garage A" }, new { nom = "Garage B" } };
            // The expected JSON shows how Zone's four arguments are mapped: Zone(46, 4, 45, 5)
            // gives haut 46, gauche 4, bas 45, droite 5.
            var request = new PoiRequest { VisibleZone = new Zone(46, 4, 45, 5), OuterZone = new Zone(47, 3, 44, 6), Filter = PoiFilter.All };

            var (pois, sent) = await Call(twoPois, c => Client(c).GetPoiInZoneAsync(request));
            // Whole doubles are written with .0, and the filter enum is written under its name.
            AssertSent(sent, "POST", path + "GetPoisInZone",
                "{\"visibleZone\":{\"haut\":46.0,\"bas\":45.0,\"gauche\":4.0,\"droite\":5.0},\"outerZone\":{\"haut\":47.0,\"bas\":44.0,\"gauche\":3.0,\"droite\":6.0},\"filter\":\"All\"}");
            Assert.Equal(new[] { "Garage A", "Garage B" }, pois.Select(p => p.Nom));

            (pois, sent) = await Call(twoPois, c => Client(c).GetPoiInZoneV2Async(request));
            Assert.Equal(path + "GetPoisInZoneV2", sent.PathAndQuery);
            Assert.Equal(2, pois.Count);

            (pois, sent) = await Call(twoPois, c => Client(c).GetPoiListAsync(new Position { Latitude = 45.5, Longitude = 4.5 }));
            AssertSent(sent, "POST", path + "GetPoiList", "{\"latitude\":45.5,\"longitude\":4.5}");
            Assert.Equal(2, pois.Count);

            (pois, sent) = await Call(twoPois, c => Client(c).GetAllPoiAsync());
            AssertSent(sent, "GET", path + "GetAllPoi");
            Assert.Equal(2, pois.Count);

            (pois, sent) = await Call(twoPois, c => Client(c).GetUpdatedPoiAsync(new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc)));
            // A UTC DateTime is written as date, space, time and Z; the space is escaped as %20
            // and the colons stay as they are, giving 2026-01-02%2003:04:05Z.
            AssertSent(sent, "GET", path + "GetUpdatedPoi?updatedDate=2026-01-02%2003:04:05Z");
            Assert.Equal(2, pois.Count);

            var (date, d) = await Call(new DateTime(2026, 3, 4), c => Client(c).GetDateOfLastUpdateAsync());
            AssertSent(d, "GET", path + "GetDateOfLastUpdate");
            Assert.Equal(new DateTime(2026, 3, 4), date);
        }

        [Fact]
        public async Task RegistrationClientRegistersAMember()
        {
            // The answer's French names (idAdhesion, listeRetourInscription, messageRetour) are
            // read into MemberId, Statuses and ReturnMessage.
            var (response, sent) = await Call(new { idAdhesion = "A1", listeRetourInscription = new[] { new { idRetour = 1, messageRetour = "ok" }, new { idRetour = 2, messageRetour = "mail" } } },
                c => ((IRegistrationClient)c).RegisterAsync(new RegistrationInfo { CodeProduit = "AB", Email = "a@b.fr" }));
            Assert.Equal($"{Api}/Inscription", sent.PathAndQuery);
            Assert.Contains("\"codeProduit\":\"AB\"", sent.Body);
            Assert.Equal("A1", response.MemberId);
            Assert.Equal(new[] { "ok", "mail" }, response.Statuses.Select(s => s.ReturnMessage));
        }

        [Fact]
        public async Task SponsorshipClientCreatesASponsored()
        {
            var (created, sent) = await Call(true, c => ((ISponsorshipClient)c).CreateSponsoredAsync(new Filleul { IdAdhesion = "A1", CodeParrain = "P1" }));
            // Strings that were not set go out as null, while the mail list goes out as an empty
            // array, so Filleul starts it empty.
            AssertSent(sent, "POST", $"{Api}/Sponsorship/PostCreateSponsored", "{\"idAdhesion\":\"A1\",\"codeParrain\":\"P1\",\"urlParrainage\":null,\"nomPrenomParrain\":null,\"mailsFilleuls\":[]}");
            Assert.True(created);
        }

        [Fact]
        public async Task TokenClientRegistersAndChecksTheToken()
        {
            var registered = await Call(c => ((ITokenClient)c).RegisterTokenAsync());
            // Registering posts to the bare Token path and sends no body.
            AssertSent(registered, "POST", $"{Api}/Token");

            var (valid, sent) = await Call(true, c => ((ITokenClient)c).IsValidTokenAsync());
            AssertSent(sent, "GET", $"{Api}/Token/IsValidTokenAsync");
            Assert.True(valid);
        }

        [Fact]
        public async Task UploadClientSendsTheFileAsMultipart()
        {
            IUploadClient Client(WebApiClient c) => c;

            var (valid, sent) = await Call(true, c => Client(c).CheckFileValidityAsync(File()));
            Assert.Equal($"{Api}/Upload/CheckFileValidity", sent.PathAndQuery);
            Assert.Equal("multipart/form-data", sent.ContentType);
            // The file part is named file, and the file name appears unquoted in its disposition
            // header.
            Assert.Contains("Content-Disposition: form-data; name=file; filename=permis.pdf", sent.Body);
            Assert.Contains("%PDF-1.4", sent.Body);
            Assert.True(valid);

            var (url, upload) = await Call("https://files/permis.pdf", c => Client(c).UploadFileForSosPermisAsync(File()));
            Assert.Equal($"{Api}/Upload/UploadFile", upload.PathAndQuery);
            Assert.Equal("multipart/form-data", upload.ContentType);
            Assert.Equal("https://files/permis.pdf", url);

            var (moved, m) = await Call("https://files/garantie/permis.pdf", c => Client(c).MoveFileToIdylleWarrantyApplicationDirectoryAsync("https://files/permis.pdf", "T1"));
            // Moving a file sends plain JSON, not multipart.
            AssertSent(m, "POST", $"{Api}/Upload/MoveFileToIdylleWarrantyApplicationDirectory", "{\"urlPath\":\"https://files/permis.pdf\",\"ticketNumber\":\"T1\"}");
            Assert.Equal("https://files/garantie/permis.pdf", moved);

            var requestId = Guid.NewGuid();
            var a = await Call(c => Client(c).AssociateAttachmentToWarrantyApplicationAsync("permis.pdf", "https://files/garantie/permis.pdf", requestId));
            Assert.Equal($"{Api}/Upload/AssociateAttachment", a.PathAndQuery);
            // The attachment name is sent as identifiantDocument and the request id as demandeId.
            Assert.Contains($"\"demandeId\":\"{requestId}\"", a.Body);
            Assert.Contains("\"identifiantDocument\":\"permis.pdf\"", a.Body);
        }

        /// <summary>
        /// Each negative code from AddContract has its own exception type; a code with no mapping,
        /// such as -99, stays a plain BusinessException, and Code keeps the number in every case.
        /// </summary>
        [Theory]
        [InlineData(-9, typeof(UserNotFoundBusinessException))]
        [InlineData(-10, typeof(ContractNotFoundBusinessException))]
        [InlineData(-11, typeof(AlreadyAssociatedContractBusinessException))]
        [InlineData(-12, typeof(NoEmptyContactEmailBusinessException))]
        [InlineData(-99, typeof(BusinessException))]
        public async Task AddContractMapsBusinessCodes(int code, Type expected)
        {
            var client = MemberAreaRulesTests.CreateWebApiClient(FakeServer.BusinessError(code));
            // ThrowsAnyAsync also accepts subclasses, so the exact type is checked separately.
            var error = await Assert.ThrowsAnyAsync<BusinessException>(() => client.AddContractAsync(new AddContractRequest(), CancellationToken.None));
            Assert.Equal(expected, error.GetType());
            Assert.Equal(code, error.Code);
        }

        [Fact]
        public async Task OtherCallsMapTheirBusinessCodes()
        {
            // One code can map differently per call: -4 is
            // ExistingEventAtSameDateBusinessException for SendSosPermisRequest but
            // RequestBusinessException for UploadFileForSosPermis.
            Assert.Equal(-3, (await Assert.ThrowsAsync<InvalidFileBusinessException>(() => MemberAreaRulesTests.CreateWebApiClient(FakeServer.BusinessError(-3)).CheckFileValidityAsync(File()))).Code);
            var sameDate = await Assert.ThrowsAsync<ExistingEventAtSameDateBusinessException>(() => MemberAreaRulesTests.CreateWebApiClient(FakeServer.BusinessError(-4)).SendSosPermisRequestAsync(new SosPermisActivityRequest()));
            Assert.Equal("Evènement existant à la même date", sameDate.Message);
            var registration = await Assert.ThrowsAsync<RegistrationBusinessException>(() => MemberAreaRulesTests.CreateWebApiClient(FakeServer.BusinessError(-6)).RegisterAsync(new RegistrationInfo()));
            // The registration error carries its user-facing text in Details.
            Assert.Equal("Une erreur est survenue durant l'inscription, veuillez réessayer plus tard.", registration.Details.UserFriendlyMessage);
            Assert.Equal(-7, (await Assert.ThrowsAsync<AddNoteBusinessException>(() => MemberAreaRulesTests.CreateWebApiClient(FakeServer.BusinessError(-7)).AddNoteAsync(new Note()))).Code);
            Assert.Equal(-8, (await Assert.ThrowsAsync<GeocodingBusinessException>(() => MemberAreaRulesTests.CreateWebApiClient(FakeServer.BusinessError(-8)).GetPositionsForAddressAsync("x"))).Code);
            // A code without a mapping in that call passes through unchanged.
            Assert.Equal(-6, (await Assert.ThrowsAsync<BusinessException>(() => MemberAreaRulesTests.CreateWebApiClient(FakeServer.BusinessError(-6)).GetPositionsForAddressAsync("x"))).Code);
            Assert.Equal(-4, (await Assert.ThrowsAsync<RequestBusinessException>(() => MemberAreaRulesTests.CreateWebApiClient(FakeServer.BusinessError(-4)).UploadFileForSosPermisAsync(File()))).Code);
        }

        [Fact]
        public async Task TransportAndStatusFailures()
        {
            // For GetDealershipAsync a transport failure becomes a RequestException with status
            // 500 and a message of its own, and it keeps the HttpRequestException as the inner
            // exception.
            var wrapped = await Assert.ThrowsAsync<RequestException>(() => MemberAreaRulesTests.CreateWebApiClient(FakeServer.Failing()).GetDealershipAsync(new DealershipRequest()));
            Assert.Equal(HttpStatusCode.InternalServerError, wrapped.HttpCode);
            Assert.Equal("Impossible d'obtenir le concessionnaire de référence.", wrapped.Message);
            Assert.IsType<HttpRequestException>(wrapped.InnerException);
            // The upload call uses the shared ConnexionErrorMessage and not a message of its own.
            Assert.Equal(WebApiClient.ConnexionErrorMessage, (await Assert.ThrowsAsync<RequestException>(() => MemberAreaRulesTests.CreateWebApiClient(FakeServer.Failing()).UploadFileForSosPermisAsync(File()))).Message);
            // A call that does not wrap lets the transport failure through as it is.
            await Assert.ThrowsAsync<HttpRequestException>(() => MemberAreaRulesTests.CreateWebApiClient(FakeServer.Failing()).GetContractsAsync(7));

            // An error status becomes an HttpStatusException that carries the status code, with
            // the text given to the server as Details.
            var status = await Assert.ThrowsAsync<HttpStatusException>(() => MemberAreaRulesTests.CreateWebApiClient(FakeServer.Status(HttpStatusCode.ServiceUnavailable, "Service indisponible")).CheckFileValidityAsync(File()));
            Assert.Equal(HttpStatusCode.ServiceUnavailable, status.StatusCode);
            Assert.Equal("Service indisponible", status.Details);
        }
    }
}
