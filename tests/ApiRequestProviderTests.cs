/*
 * Tests an HTTP request provider and the dependency-injection registrations built on it. Every
 * request goes through FakeServer, which is plugged in as the primary message handler of each
 * HttpClient. Each test builds a provider either directly from FakeServer.CreateClient or through
 * a ServiceCollection, then sends requests. It asserts on the envelope value returned and on the
 * method, path, content type and body that FakeServer recorded. ContratsServices is the shared
 * setup for the contract client tests; its registration argument picks one of three AddApiClient
 * overloads so that one theory runs the same checks against each.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Lorsalin.Bdd.Idylle365.Models;
using Lorsalin.Extensions.ApiClient;
using Lorsalin.Extensions.ApiRequestProvider;
using Lorsalin.Extensions.WebApi.Models;
using Lorsalin.WebApi.InfosContractuelles.Client;
using Lorsalin.WebApi.InfosContractuelles.Client.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The request provider, its registration and InfosContractuellesClient.
    /// </summary>
    public class ApiRequestProviderTests
    {
        /// <summary>
        /// Payload for the generic calls. The server answers with camelCase names, and under the
        /// default options the provider sends the properties back in camelCase too, as the body
        /// assertions show.
        /// </summary>
        public class Item
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Shape that HttpStatusException.GetErrorDetails reads from a failed response body.
        /// </summary>
        public class ErrorBody
        {
            public string Message { get; set; }
        }

        /// <summary>
        /// Shared by the contract tests as the body to post; only the IBAN and BIC are set.
        /// </summary>
        private static readonly CoordonneesBancairesBase Rib = new CoordonneesBancairesBase { CodeIban = "FR76", Bic = "BNPAFRPP" };

        /// <summary>
        /// Builds a container whose HttpClients all send through server. A registration of 0 names
        /// an HttpClient and chains AddApiClient on its builder, and 1 passes an HttpClient
        /// configuration delegate. Any other value passes a delegate that also receives the service
        /// provider. When options is given, it configures the provider for
        /// InfosContractuellesClient.
        /// </summary>
        private static ServiceProvider ContratsServices(FakeServer server, int registration = 1, Action<ApiRequestProviderOptions<InfosContractuellesClient>> options = null)
        {
            var services = new ServiceCollection();
            // ConfigureHttpClientDefaults applies to every client the factory creates, so
            // whichever registration runs, its requests are recorded by this same FakeServer
            // instance.
            services.ConfigureHttpClientDefaults(b => b.ConfigurePrimaryHttpMessageHandler(() => server));
            var baseAddress = new Uri("http://contrats.test/");
            switch (registration)
            {
                case 0: services.AddHttpClient("contrats", c => c.BaseAddress = baseAddress).AddApiClient(options); break;
                case 1: services.AddApiClient(c => c.BaseAddress = baseAddress, options); break;
                default: services.AddApiClient((sp, c) => c.BaseAddress = baseAddress, options); break;
            }
            return services.BuildServiceProvider();
        }

        [Fact]
        public async Task EachVerbSendsJsonAndUnwrapsTheValue()
        {
            // One answer serves all eleven calls, so each generic call returns the same Item
            // whatever it sent.
            var server = FakeServer.Answering(new Item { Id = 3, Name = "trois" });
            // FakeServer's client has a base address with no path, so the relative items/3
            // resolves to /items/3.
            var provider = new ApiRequestProvider(server.CreateClient(), new ApiRequestProviderOptions());
            var item = new Item { Id = 1, Name = "un" };

            // The six generic overloads deserialize the envelope's value into Item.
            var values = new[]
            {
                await provider.GetAsync<Item>("items/3"),
                await provider.PostAsync<Item>("items", item),
                await provider.PutAsync<Item>("items/1", item),
                await provider.PatchAsync<Item>("items/1", item),
                await provider.DeleteAsync<Item>("items/1"),
                await provider.SendAsync<Item>(HttpMethod.Options, "items")
            };
            // The non-generic overloads send the same kinds of request but return nothing, so only
            // the recorded requests show they ran.
            await provider.PostAsync("items", item);
            await provider.PutAsync("items/1", item);
            await provider.PatchAsync("items/1", item);
            await provider.DeleteAsync("items/1");
            await provider.SendAsync(HttpMethod.Head, "items");

            Assert.All(values, v => Assert.Equal("trois", v.Name));
            // Eleven methods in call order: six generic calls followed by five non-generic ones.
            Assert.Equal(new[] { "GET", "POST", "PUT", "PATCH", "DELETE", "OPTIONS", "POST", "PUT", "PATCH", "DELETE", "HEAD" },
                server.Requests.Select(r => r.Method.Method));
            Assert.Equal("/items/3", server.Requests[0].PathAndQuery);
            // GET carries no content, so FakeServer records a null body.
            Assert.Null(server.Requests[0].Body);
            // POST, PUT and PATCH each send a body twice, six in all, while GET, DELETE, OPTIONS
            // and HEAD send none. Each body is the camelCase form of item under the default
            // options.
            Assert.All(server.Requests.Where(r => r.Body != null), r => Assert.Equal("{\"id\":1,\"name\":\"un\"}", r.Body));
            Assert.Equal(6, server.Requests.Count(r => r.Body != null));
            // Requests[1] is the generic POST.
            Assert.Equal("application/json", server.Requests[1].ContentType);

            // The default timeout counts from each request, not from the provider's construction.
            var timed = new ApiRequestProvider(server.CreateClient(), new ApiRequestProviderOptions { DefaultTimeout = TimeSpan.FromMilliseconds(200) });
            // Waiting 400 ms, twice the 200 ms timeout, means a timer started at construction
            // would already have run out before the call below.
            await Task.Delay(400);
            Assert.Equal("trois", (await timed.GetAsync<Item>("items/3")).Name);
        }

        [Fact]
        public async Task FailuresBecomeBusinessOrHttpStatusExceptions()
        {
            // The envelope carries code -5 with HTTP 200, so the generic call raises
            // BusinessException from the code rather than from the status.
            var provider = new ApiRequestProvider(FakeServer.BusinessError(-5, new { message = "refusé" }).CreateClient(), new ApiRequestProviderOptions());
            var business = await Assert.ThrowsAsync<BusinessException>(() => provider.GetAsync<Item>("items/1"));
            Assert.Equal(-5, business.Code);
            // Details holds the envelope's errorDetails as a parsed JObject.
            Assert.Equal("refusé", ((JObject)business.Details)["message"].ToString());
            // A non-generic call only checks the HTTP status, not the envelope's code.
            await provider.PutAsync("items/1", new Item());

            // A 400 status with a JSON body: the generic call throws HttpStatusException, and
            // GetErrorDetails deserializes that body into ErrorBody.
            provider = new ApiRequestProvider(FakeServer.Status(HttpStatusCode.BadRequest, "{\"message\":\"invalide\"}").CreateClient(), new ApiRequestProviderOptions());
            var json = await Assert.ThrowsAsync<HttpStatusException>(() => provider.PostAsync<Item>("items", new Item()));
            Assert.Equal(HttpStatusCode.BadRequest, json.StatusCode);
            Assert.Equal("invalide", json.GetErrorDetails<ErrorBody>().Message);

            // A 502 status with a plain-text body: Details keeps the raw text, and the non-generic
            // DeleteAsync throws too because the status check applies to it.
            provider = new ApiRequestProvider(FakeServer.Status(HttpStatusCode.BadGateway, "Passerelle indisponible").CreateClient(), new ApiRequestProviderOptions());
            var raw = await Assert.ThrowsAsync<HttpStatusException>(() => provider.DeleteAsync("items/1"));
            Assert.Equal(HttpStatusCode.BadGateway, raw.StatusCode);
            Assert.Equal("Passerelle indisponible", raw.Details);
        }

        [Fact]
        public async Task RequestProviderRegistrationUsesItsClientAndOptions()
        {
            var server = FakeServer.Answering(new Item { Name = "deux" });
            var services = new ServiceCollection();
            services.ConfigureHttpClientDefaults(b => b.ConfigurePrimaryHttpMessageHandler(() => server));
            // AddApiRequestProvider<Item> registers IApiRequestProvider<Item> with its own
            // HttpClient setup and options. The empty JsonSerializerSettings replace the default
            // camelCase naming, which the body assertion below relies on.
            services.AddApiRequestProvider<Item>(c => c.BaseAddress = new Uri("http://items.test/"), o => o.SerializerSettings = new JsonSerializerSettings());
            using var provider = services.BuildServiceProvider();

            var value = await provider.GetRequiredService<IApiRequestProvider<Item>>().PostAsync<Item>("items", new Item { Id = 2 });

            Assert.Equal("deux", value.Name);
            Assert.Equal("/items", server.Last.PathAndQuery);
            // PascalCase names and the null Name show that the supplied settings were used, not
            // the defaults.
            Assert.Equal("{\"Id\":2,\"Name\":null}", server.Last.Body);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public async Task ApiClientRegistrationResolvesTheClientAndEachInterface(int registration)
        {
            // The anonymous object is written as numeroContrat, which the contract model reads
            // into NumeroContrat.
            var server = FakeServer.Answering(new { numeroContrat = "C-1" });
            // Options are passed on each of the three registration paths, and the CodeIban check
            // below expects PascalCase, so all three paths must honour them.
            using var services = ContratsServices(server, registration, o => o.SerializerSettings = new JsonSerializerSettings());

            // One registration exposes the concrete client and both interfaces used here.
            Assert.NotNull(services.GetRequiredService<InfosContractuellesClient>());
            var contrat = await services.GetRequiredService<IContratsClient>().GetContratAsync("A1");
            await services.GetRequiredService<ICoordonneesBancairesClient>().PostCoordonneesBancairesAsync("A1", Rib);

            Assert.Equal("C-1", contrat.NumeroContrat);
            Assert.Equal(new[] { "/api/Contrat/A1", "/api/Contrat/A1/CoordonneesBancaires" }, server.Requests.Select(r => r.PathAndQuery));
            Assert.Contains("\"CodeIban\":\"FR76\"", server.Last.Body);
        }

        public interface INoteStore
        {
        }

        /// <summary>
        /// Client whose constructor takes a second dependency that the test never registers, to see
        /// what AddApiClient injects for it.
        /// </summary>
        public class NotesClient : ApiClient
        {
            public NotesClient(IApiRequestProvider<NotesClient> provider, INoteStore store) : base(provider) => Store = store;

            public INoteStore Store { get; }

            /// <summary>
            /// Calls through the provider handed to the ApiClient base, exposed as its
            /// ApiRequestProvider property.
            /// </summary>
            public Task<Item> GetNoteAsync() => ApiRequestProvider.GetAsync<Item>("notes/1");
        }

        [Fact]
        public async Task ApiClientRegistrationPassesNullForAnUnregisteredParameter()
        {
            var server = FakeServer.Answering(new Item { Name = "note" });
            var services = new ServiceCollection();
            services.ConfigureHttpClientDefaults(b => b.ConfigurePrimaryHttpMessageHandler(() => server));
            services.AddApiClient<NotesClient>(c => c.BaseAddress = new Uri("http://notes.test/"));
            using var provider = services.BuildServiceProvider();

            var client = provider.GetRequiredService<NotesClient>();

            // The client is built even though INoteStore has no registration; null is passed in
            // its place rather than resolution failing.
            Assert.Null(client.Store);
            Assert.Equal("note", (await client.GetNoteAsync()).Name);
            Assert.Equal("/notes/1", server.Last.PathAndQuery);
        }

        [Fact]
        public async Task ContratsClientReadsContracts()
        {
            // One answer holding two contracts serves all three list calls.
            var server = FakeServer.Answering(new[] { new { numeroContrat = "C-1" }, new { numeroContrat = "C-2" } });
            using var services = ContratsServices(server);
            var client = services.GetRequiredService<IContratsClient>();
            var id = Guid.NewGuid();

            var lists = new[]
            {
                await client.GetContratsAsync(5),
                await client.GetContratsAsync(new[] { "AA-1", "BB-2" }),
                await client.GetContratsFromIdsAdhesionAsync(new[] { "A1", "A2" })
            };
            // A separate server and container, because GetContratAsync needs a single object as
            // the answer, not the list above.
            var single = FakeServer.Answering(new { numeroContrat = "C-3" });
            using var singleServices = ContratsServices(single);
            var contrat = await singleServices.GetRequiredService<IContratsClient>().GetContratAsync(id);

            Assert.All(lists, l => Assert.Equal(new[] { "C-1", "C-2" }, l.Select(c => c.NumeroContrat)));
            Assert.Equal("C-3", contrat.NumeroContrat);
            // An array becomes one repeated query parameter per element, in input order.
            Assert.Equal(new[] { "/api/User/5/Contrats", "/api/Contrats/Vehicules?immatriculations=AA-1&immatriculations=BB-2",
                "/api/Contrats?idsAdhesion=A1&idsAdhesion=A2" }, server.Requests.Select(r => r.PathAndQuery));
            Assert.Equal($"/api/Contrat/{id}", single.Last.PathAndQuery);
            // Every read, list or single, is a GET.
            Assert.All(server.Requests.Concat(single.Requests), r => Assert.Equal(HttpMethod.Get, r.Method));
        }

        [Fact]
        public async Task CoordonneesBancairesClientPostsBankDetails()
        {
            // Answering(null) gives an envelope with code 0 and a null value, which is enough for
            // calls that return no data.
            var server = FakeServer.Answering(null);
            using var services = ContratsServices(server);
            var client = services.GetRequiredService<ICoordonneesBancairesClient>();
            var id = Guid.NewGuid();

            await client.PostCoordonneesBancairesAsync("A1", Rib);
            await client.PostCoordonneesBancairesAsync(id, Rib);

            Assert.Equal(new[] { "/api/Contrat/A1/CoordonneesBancaires", $"/api/Contrat/{id}/CoordonneesBancaires" }, server.Requests.Select(r => r.PathAndQuery));
            Assert.All(server.Requests, r => Assert.Equal(HttpMethod.Post, r.Method));
            // Both overloads post the same camelCase body. Fields not set on Rib go out as null,
            // and the id keeps its default value.
            Assert.All(server.Requests, r => Assert.Equal(
                "{\"id\":\"00000000-0000-0000-0000-000000000000\",\"codeIban\":\"FR76\",\"bic\":\"BNPAFRPP\",\"nomBanque\":null,\"domiciliation\":null,\"titulaire\":null}", r.Body));
        }
    }
}
