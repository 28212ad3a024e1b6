// Example: the libraries called as a caller of them calls them, against the back end at the
// address given (the stand-in in stubs/BackEnd with example/routes.json, see the README).
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using Com.Batch.Android.Json;
using Lorsalin.Extensions.ApiClient;
using Lorsalin.Extensions.ApiRequestProvider;
using Lorsalin.Extensions.Cryptography;
using Lorsalin.WebApi.InfosContractuelles.Client;
using Lorsalin.WebApi.InfosContractuelles.Client.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using WebApi.AppliEspaceMembre.Client;
using WebApi.AppliEspaceMembre.Client.RequestProvider;
using WebApi.AppliEspaceMembre.Models.Exceptions;
using WebApi.AppliEspaceMembre.Models.Poi;
using WebApi.AppliEspaceMembre.Models.Registration;
using WebApi.AppliEspaceMembre.Models.Upload;
using WebApi.AppliEspaceMembre.Models.User;

// The first command-line argument, when given, replaces the default back-end address; both clients
// below use it.
var baseAddress = new Uri(args.Length > 0 ? args[0] : "http://localhost:5080");

// Contract information, registered in a service collection.
var services = new ServiceCollection();
// The client is later resolved from the provider by its IContratsClient interface, with this base
// address set.
services.AddApiClient<InfosContractuellesClient>(client => client.BaseAddress = baseAddress);
// With using var, the provider and the services it created are disposed when the program ends.
using var provider = services.BuildServiceProvider();
// Asks for two contract numbers in one call and prints each contract's active flag.
var contrats = await provider.GetRequiredService<IContratsClient>().GetContratsAsync(new[] { "AA-123-BB", "CC-456-DD" });
foreach (var contrat in contrats)
{
    Console.WriteLine($"Contrat {contrat.NumeroContrat} : actif = {contrat.IsActif}");
}

// The member-area back end.
#pragma warning disable CS0612, CS0618
var webApiClient = new WebApiClient(
    new CustomApiRequestProvider<WebApiClient>(new HttpClient { BaseAddress = baseAddress }, new ApiRequestProviderOptions<WebApiClient>()),
    NullLogger<WebApiClient>.Instance);

// The obsolete-member warnings CS0612 and CS0618 stay off from the client's construction through
// the login.
foreach (var setting in await webApiClient.GetSettingsAsync())
{
    Console.WriteLine($"Paramètre {setting.Key} = {setting.Value}");
}

var session = await webApiClient.LoginAsync(new Credentials { Login = "Jean.Dupont@Mail.FR", Password = "Secret", ApplicationVersion = "2.1" });
Console.WriteLine($"Session de l'utilisateur {session.UserId} : jeton {session.Token}");
#pragma warning restore CS0612, CS0618

// Each Zone takes four numbers, and the outer zone's numbers enclose the visible zone's on both
// pairs: 45.60 to 45.90 around 45.70 to 45.80, and 4.60 to 5.00 around 4.75 to 4.90.
var zone = new PoiRequest { VisibleZone = new Zone(45.80, 4.75, 45.70, 4.90), OuterZone = new Zone(45.90, 4.60, 45.60, 5.00) };
foreach (var poi in await webApiClient.GetPoiInZoneAsync(zone))
{
    Console.WriteLine($"Point d'intérêt {poi.Nom} : {poi.FullAddress}");
}

// The file's content is UTF-8 bytes in a memory stream, so the check needs no file on disk.
var file = new MediaInfo { FileName = "permis.pdf", FileStream = new MemoryStream(Encoding.UTF8.GetBytes("%PDF-1.4 permis")) };
Console.WriteLine($"Fichier valide : {await webApiClient.CheckFileValidityAsync(file)}");

// Only a refused registration is caught, as RegistrationBusinessException, and its code and
// message are printed; any other exception ends the program.
try
{
    await webApiClient.RegisterAsync(new RegistrationInfo { CodeProduit = "AB", NumeroContrat = "123", Email = "jean.dupont@mail.fr" });
}
catch (RegistrationBusinessException exception)
{
    Console.WriteLine($"Inscription refusée ({exception.Code}) : {exception.Message}");
}

// AES helpers.
var key = "0123456789abcdef0123456789abcdef";
// Encrypt and Decrypt use the same key, so the round trip prints the original login again.
var encrypted = new Credentials { Login = "jean.dupont@mail.fr" }.Encrypt(key);
Console.WriteLine($"Chiffré : {encrypted}");
Console.WriteLine($"Déchiffré : {encrypted.Decrypt<Credentials>(key).Login}");

// The Android JSON binding, run on the stand-in host.
var json = new JSONObject("{\"nom\":\"Dupont\",\"points\":12}").Put("actif", true);
// json is the object that Put returns, carrying "actif" beside the parsed members; GetInt reads
// back the 12 parsed from the text.
Console.WriteLine($"JSON : {json} ({json.GetInt("points")} points)");
