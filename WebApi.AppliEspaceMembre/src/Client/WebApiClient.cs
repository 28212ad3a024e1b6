/*
 * Exposes many client interfaces over one HTTP request provider. Each call becomes a relative URI
 * under a version prefix and is handed to ApiRequestProvider from the ApiClient base as a GET,
 * POST, PATCH or DELETE; multipart uploads go through CustomApiRequestProvider instead. The prefix
 * is "api/v1.0" unless a constructor flag switches it to "api/v3", and every path is built from it
 * at call time, so the choice holds for the instance's whole life. Many methods translate
 * failures. HttpRequestException and WebException become a RequestException tagged 500 with a
 * French message, and selected EnumBusinessExceptions codes become dedicated business exception
 * types. Anything else propagates unchanged.
 */
using Lorsalin.Extensions.ApiClient;
using Lorsalin.Extensions.WebApi.Models;
using Lorsalin.WebApi.InfosContractuelles.Client;
using Lorsalin.WebApi.MonVehicule.Models.VDataServices.Business;
using Lorsalin.WebApi.MonVehicule.Models.VDataServices.Business.Requests;
using Lorsalin.WebApi.MonVehicule.Models.VDataServices.Business.Responses;
using Lorsalin.WebApi.MonVehicule.Services;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using WebApi.AppliEspaceMembre.Client.RequestProvider;
using WebApi.AppliEspaceMembre.Client.Utils;
using WebApi.AppliEspaceMembre.Models;
using WebApi.AppliEspaceMembre.Models.Accident;
using WebApi.AppliEspaceMembre.Models.Activity;
using WebApi.AppliEspaceMembre.Models.ActivityRequest;
using WebApi.AppliEspaceMembre.Models.Contract;
using WebApi.AppliEspaceMembre.Models.Customer;
using WebApi.AppliEspaceMembre.Models.Data;
using WebApi.AppliEspaceMembre.Models.Dealership;
using WebApi.AppliEspaceMembre.Models.EspaceMembre;
using WebApi.AppliEspaceMembre.Models.Exceptions;
using WebApi.AppliEspaceMembre.Models.Geocoding;
using WebApi.AppliEspaceMembre.Models.Poi;
using WebApi.AppliEspaceMembre.Models.Registration;
using WebApi.AppliEspaceMembre.Models.Sponsorship;
using WebApi.AppliEspaceMembre.Models.Upload;
using WebApi.AppliEspaceMembre.Models.User;

namespace WebApi.AppliEspaceMembre.Client
{
    /// <summary>
    /// Marked Obsolete without a message, so each use of the type raises a compiler warning rather
    /// than an error. The class implements every listed client interface itself. One instance
    /// serves each of these interfaces, and all of them share the same provider, logger and version
    /// prefix.
    /// </summary>
    [Obsolete]
    public class WebApiClient : ApiClient, IWebApiClientBase, IApplicationSettingsClient, IContractClient, IInfosContractClient, ICustomerInfoClient, IDealershipService, IIdylleActivityClient, ILoginClient, IPoiClient, IRegistrationClient, ISponsorshipClient, IUploadClient, IGeocodingClient, IMyVehicleClient, IFeatureFlagsClient, ITokenClient, ICompteMembreClient
    {
        /// <summary>
        /// Each instance has its own version prefix. The constructor may rewrite it for that
        /// instance alone.
        /// </summary>
        private readonly string ApiVersionBaseUri = "api/v1.0";
        /// <summary>
        /// Shared French text for the RequestException raised when a call fails at the HTTP or
        /// socket level. Because it is public and const, its value is compiled into any caller that
        /// reads it.
        /// </summary>
        public const string ConnexionErrorMessage = "Une erreur est survenue, veuillez réessayer ultérieurement.";
        /// <summary>
        /// The same provider instance passed to the base class. It is kept under its custom type
        /// because the multipart uploads call PostHttpContentAsync on it with a MultipartFormDataContent.
        /// </summary>
        public ICustomApiRequestProvider<WebApiClient> CustomApiRequestProvider { get; }
        /// <summary>
        /// Set once by the constructor. Only AddContractAsync and
        /// IsContractEligibleToCreateOrAccessServiceBookAsync write to it; the other methods report
        /// failures only through exceptions.
        /// </summary>
        private ILogger Logger { get; }

        /// <summary>
        /// Get application settings
        /// </summary>
        public async Task<List<ApplicationSetting>> GetSettingsAsync()
        {
            // The settings list is read from the bare version prefix, with no controller segment.
            // With the default prefix the request therefore goes to "api/v1.0" itself.
            return await ApiRequestProvider.GetAsync<List<ApplicationSetting>>(ApiVersionBaseUri);
        }

        public async Task<List<string>> GetIdAdhesionAsync(string email)
        {
            return await ApiRequestProvider.GetAsync<List<string>>($"{ApiVersionBaseUri}/CompteMembre/GetIdAdhesionsAsync?email={Uri.EscapeDataString(email ?? string.Empty)}");
        }

        /// <summary>
        /// Attach a contract to an Espace Membre.
        /// </summary>
        /// <param name="request">Request body</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="ContractNotFoundBusinessException">Contract not found, or customer is unknown, or contract is not linked to customer.</exception>
        /// <exception cref="AlreadyAssociatedContractBusinessException">Contract is already linked to another Espace Membre.</exception>
        public async Task<string> AddContractAsync(AddContractRequest request, CancellationToken cancellationToken)
        {
            // BusinessException is matched before the general clause. An exception thrown from
            // inside one catch clause is never caught by a sibling clause, so the mapped
            // exceptions leave the method logged only as warnings, not also as errors.
            try
            {
                return await ApiRequestProvider.PostAsync<string>($"{ApiVersionBaseUri}/CompteMembre/AddAsync", request, cancellationToken).ConfigureAwait(false);
            }
            catch (BusinessException bex)
            {
                // Known business failures are logged at warning level with the server's message
                // before being translated.
                Logger.LogWarning(bex, bex.Message);
                // Code is compared with the int values of EnumBusinessExceptions. Three of the
                // four mapped types keep the server message; NoEmptyContactEmail is raised without
                // it.
                switch (bex.Code)
                {
                    case (int)EnumBusinessExceptions.AlreadyAssociatedContract:
                        throw new AlreadyAssociatedContractBusinessException(bex.Message);
                    case (int)EnumBusinessExceptions.ContractNotFound:
                        throw new ContractNotFoundBusinessException(bex.Message);
                    case (int)EnumBusinessExceptions.UserNotFoundError:
                        throw new UserNotFoundBusinessException(bex.Message);
                    case (int)EnumBusinessExceptions.NoEmptyContactEmail:
                        throw new NoEmptyContactEmailBusinessException();
                    default:
                        // Unlisted codes rethrow the original BusinessException with its stack
                        // trace intact.
                        throw;
                }
            }
            catch (Exception ex)
            {
                // Every other failure, including HTTP and cancellation exceptions, is logged at
                // error level and rethrown unchanged.
                Logger.LogError(ex, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Obtenir le contrat liée a la personne désignée
        /// </summary>
        /// <returns>le contrat</returns>
        public async Task<Contrat> GetContractAsync(int idAdhesion)
        {
            try
            {
                var uri = $"{ApiVersionBaseUri}/Contrat/GetContrat";
                // The adhesion id is posted as the bare JSON body rather than placed in the query
                // string, and no cancellation token is passed.
                return await ApiRequestProvider.PostAsync<Contrat>(uri, idAdhesion);
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                // Only transport failures are wrapped. They are always tagged 500 whatever the
                // real status, the id goes into the message and the original is kept as the inner
                // exception. BusinessException and all other types pass through.
                throw new RequestException(HttpStatusCode.InternalServerError, $"Impossible d'obtenir le contrat de cet id adhesion : {idAdhesion}.", e);
            }
        }

        /// <summary>
        /// Obtenir le contrat liée a la personne désignée
        /// </summary>
        /// <returns>le contrat</returns>
        public async Task<List<Contrat>> GetContractsAsync(int userId)
        {
            // Uses the same body convention as GetContractAsync but translates no exceptions, so
            // HTTP failures reach the caller as the provider raised them.
            return await ApiRequestProvider.PostAsync<List<Contrat>>($"{ApiVersionBaseUri}/Contrat/GetContracts", userId);
        }

        /// <summary>
        /// Obtenir le contrat lié à la personne dont l'id Adhesion est renseignée
        /// </summary>
        /// <returns>le contrat</returns>
        public async Task<List<Contrat>> GetContratsByIdAdhesionAsync(int idAdhesion)
        {
            try
            {
                // An int interpolates as plain digits, so no escaping is needed; for example 1234
                // gives "...GetContratsByIdAdhesion?idAdhesion=1234".
                var uri = $"{ApiVersionBaseUri}/Contrat/GetContratsByIdAdhesion?idAdhesion={idAdhesion}";
                return await ApiRequestProvider.GetAsync<List<Contrat>>(uri);
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, $"Impossible d'obtenir les contrats de cet id adhesion : {idAdhesion}.", e);
            }
        }

        /// <summary>
        /// Unlike the other contract reads, this one takes a cancellation token and does no
        /// exception translation.
        /// </summary>
        public async Task<Contrat> GetContractFullDetailsAsync(int idAdhesion, CancellationToken cancellationToken)
        {
            // ConfigureAwait(false) lets the continuation run without returning to the captured
            // synchronization context.
            return await ApiRequestProvider.GetAsync<Contrat>($"{ApiVersionBaseUri}/Contrat/GetContractFullDetails?idAdhesion={idAdhesion}", cancellationToken).ConfigureAwait(false);
        }

        public async Task<bool> IsContractEligibleToCreateOrAccessServiceBookAsync(string licensePlate, string appVersion, CancellationToken cancellationToken, string modelName = null)
        {
            try
            {
                // The three values are escaped into the query string. A null modelName produces an
                // empty "modelName=" parameter.
                var uri = $"{ApiVersionBaseUri}/Contrat/IsContractEligibleToCreateOrAccessServiceBook?licensePlate={Uri.EscapeDataString(licensePlate ?? string.Empty)}&appVersion={Uri.EscapeDataString(appVersion ?? string.Empty)}&modelName={Uri.EscapeDataString(modelName ?? string.Empty)}";
                return await ApiRequestProvider.GetAsync<bool>(uri, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // Any failure, cancellation included, is logged at error level and rethrown as is.
                // No exception type is translated here.
                Logger.LogError(ex, ex.Message);
                throw;
            }
        }

        #region variables
        /// <summary>
        /// These prefixes read the instance's version each time, as the literal-path methods do.
        /// </summary>
        private string ApplicationSettingsBaseUri => $"{ApiVersionBaseUri}/ApplicationSettings";
        private string CompteMembreBaseUri => $"{ApiVersionBaseUri}/CompteMembre";
        private string ContratBaseUri => $"{ApiVersionBaseUri}/Contrat";
        private string CustomerInfoBaseUri => $"{ApiVersionBaseUri}/CustomerInfo";
        private string DistributeurBaseUri => $"{ApiVersionBaseUri}/Distributeur";
        private string FeatureFlagsBaseUri => $"{ApiVersionBaseUri}/FeatureFlags";
        private string GeocodingBaseUri => $"{ApiVersionBaseUri}/Geocoding";
        private string IdylleActivityBaseUri => $"{ApiVersionBaseUri}/IdylleActivity";
        private string InfosContractBaseUri => $"{ApiVersionBaseUri}/InfosContrat";
        private string LoginBaseUri => $"{ApiVersionBaseUri}/Login";
        private string MyVehicleBaseUri => $"{ApiVersionBaseUri}/MyVehicle";
        private string PoiBaseUri => $"{ApiVersionBaseUri}/Poi";
        private string InscriptionBaseUri => $"{ApiVersionBaseUri}/Inscription";
        private string SponsorshipBaseUri => $"{ApiVersionBaseUri}/Sponsorship";
        private string TokenBaseUri => $"{ApiVersionBaseUri}/Token";
        private string UploadBaseUri => $"{ApiVersionBaseUri}/Upload";
        /// <summary>
        /// Multipart field name that GetFileStreamContent places in each upload's
        /// Content-Disposition header.
        /// </summary>
        private const string FormDataName = "file";

        #endregion
        /// <summary>
        /// The readonly field initializer has already set the prefix to "api/v1.0" before this body
        /// runs, and a readonly field may still be reassigned inside the constructor. The provider
        /// is handed to the base class, which exposes it as ApiRequestProvider, and is also kept as
        /// CustomApiRequestProvider.
        /// </summary>
        public WebApiClient(ICustomApiRequestProvider<WebApiClient> apiRequestProvider, ILogger<WebApiClient> logger, bool useDepreciatedApi = false) : base(apiRequestProvider)
        {
            CustomApiRequestProvider = apiRequestProvider;
            Logger = logger;
            // With the flag set, every URI this instance builds starts with "api/v3"; for example
            // GetContractAsync then targets "api/v3/Contrat/GetContrat". The flag cannot be
            // changed after construction.
            if (useDepreciatedApi)
            {
                ApiVersionBaseUri = "api/v3";
            }
        }

        #region CustomerInfoClient

        /// <summary>
        /// None of the CustomerInfo calls pass a cancellation token or translate exceptions, so
        /// provider failures reach the caller unchanged.
        /// </summary>
        public async Task<UserContractInsertResponse> AddNewContractAsync(UserContractInsertRequest request)
        {
            return await ApiRequestProvider.PostAsync<UserContractInsertResponse>(ApiVersionBaseUri + "/CustomerInfo/InsertUserContract", request);
        }

        public async Task<bool> IsLoginExistsAsync(string email)
        {
            // The response is read as a bool, and a null email is sent as an empty value rather
            // than making EscapeDataString throw.
            return await ApiRequestProvider.GetAsync<bool>(ApiVersionBaseUri + "/CustomerInfo/GetUserByEmail?email=" + Uri.EscapeDataString(email ?? string.Empty));
        }

        public async Task<bool> UpdateBirthDateAsync(CustomerInfoBirthDateRequest request)
        {
            // The request object is serialized by the provider as the POST body; the server's
            // answer is returned as a bool.
            return await ApiRequestProvider.PostAsync<bool>(ApiVersionBaseUri + "/CustomerInfo/UpdateBirthDate", request);
        }

        public async Task<bool> UpdateCoordinatesAsync(CustomerInfoRequest request)
        {
            return await ApiRequestProvider.PostAsync<bool>(ApiVersionBaseUri + "/CustomerInfo/UpdateInformations", request);
        }

        public async Task<int> UpdateUserEmAsync(UserEmUpdateRequest request)
        {
            // The server's answer is deserialized as an int and returned as is.
            return await ApiRequestProvider.PostAsync<int>(ApiVersionBaseUri + "/CustomerInfo/UpdateUserEm", request);
        }

        #endregion
        #region DealershipClient

        public async Task<Distributeur> GetDealershipAsync(DealershipRequest request)
        {
            try
            {
                // DistributeurBaseUri is evaluated at call time, so it carries the prefix chosen
                // in the constructor.
                return await ApiRequestProvider.PostAsync<Distributeur>(DistributeurBaseUri + "/GetDistributeur", request);
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                // Transport failures become a 500 RequestException with a fixed message; the
                // request contents are not included in it.
                throw new RequestException(HttpStatusCode.InternalServerError, "Impossible d'obtenir le concessionnaire de référence.", e);
            }
        }

        public async Task<IEnumerable<Distributeur>> GetDealershipsSameGroupAsync(string dealershipId)
        {
            try
            {
                // The dealership id is posted as a bare JSON string body.
                return await ApiRequestProvider.PostAsync<IEnumerable<Distributeur>>(DistributeurBaseUri + "/GetDistributeurMemeGroupe", dealershipId);
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, "Impossible d'obtenir les concessionnaires du même groupe.", e);
            }
        }

        #endregion

        public async Task<bool> GetFeatureFlagStatusAsync(string key, string version, CancellationToken cancellationToken)
        {
            // key and version are placed into path segments without escaping, so their text must
            // already be valid in a URI path. For example, key "x" and version "2" give
            // ".../FeatureFlags/x/2/status".
            return await ApiRequestProvider.GetAsync<bool>($"{ApiVersionBaseUri}/FeatureFlags/{key}/{version}/status", cancellationToken);
        }

        public async Task<List<Models.Geocoding.Position>> GetPositionsForAddressAsync(string address)
        {
            try
            {
                // A null address is sent as empty rather than making EscapeDataString throw.
                return await ApiRequestProvider.GetAsync<List<Models.Geocoding.Position>>(ApiVersionBaseUri + "/Geocoding/GetPositionsForAddress?address=" + Uri.EscapeDataString(address ?? string.Empty));
            }
            catch (BusinessException exception) when (exception.Code == (int)EnumBusinessExceptions.GeocodingError)
            {
                // Only the GeocodingError code is translated. The new exception carries neither
                // the server message nor the original as inner exception, and other
                // BusinessException codes propagate.
                throw new GeocodingBusinessException();
            }
            catch (ArgumentNullException)
            {
                // Any ArgumentNullException raised during the call is reported as the same
                // geocoding failure.
                throw new GeocodingBusinessException();
            }
        }

        #region IdylleActivityClient

        /// <summary>
        /// Most activity calls below post their model as the JSON body. On HttpRequestException or
        /// WebException they throw a 500 RequestException carrying ConnexionErrorMessage, with the
        /// original as the inner exception.
        /// </summary>
        public async Task<bool> ArgosRequestAsync(ArgosCertificateActivity argosCertificateActivity)
        {
            try
            {
                return await ApiRequestProvider.PostAsync<bool>(ApiVersionBaseUri + "/IdylleActivity/CreateRequestArgosCertificateActivity", argosCertificateActivity);
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, ConnexionErrorMessage, e);
            }
        }

        public async Task<bool> AssistanceSosAsync(SosActivity sos)
        {
            try
            {
                return await ApiRequestProvider.PostAsync<bool>(ApiVersionBaseUri + "/IdylleActivity/AssistanceSos", sos);
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, ConnexionErrorMessage, e);
            }
        }

        public async Task<bool> ContactRequestAsync(ContactRequestActivity contactRequest)
        {
            try
            {
                return await ApiRequestProvider.PostAsync<bool>(ApiVersionBaseUri + "/IdylleActivity/CreateDemandeContactActivity", contactRequest);
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, ConnexionErrorMessage, e);
            }
        }

        public async Task<List<Claim>> GetClaimByIdAsync(GetClaimByIdRequest getClaimByIdRequest)
        {
            try
            {
                return await ApiRequestProvider.PostAsync<List<Claim>>(ApiVersionBaseUri + "/IdylleActivity/GetClaimById", getClaimByIdRequest);
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, ConnexionErrorMessage, e);
            }
        }

        public async Task<List<ClaimsHistory>> GetClaimsHistoryAsync(ClaimsHistoryRequest claimsHistoryRequest)
        {
            try
            {
                return await ApiRequestProvider.PostAsync<List<ClaimsHistory>>(ApiVersionBaseUri + "/IdylleActivity/GetClaimsHistory", claimsHistoryRequest);
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, ConnexionErrorMessage, e);
            }
        }

        public async Task<List<EventType>> GetClaimsTypeEventAsync(ClaimsTypeEventRequest claimsTypeEventRequest)
        {
            try
            {
                return await ApiRequestProvider.PostAsync<List<EventType>>(ApiVersionBaseUri + "/IdylleActivity/GetClaimsTypeEvent", claimsTypeEventRequest);
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, ConnexionErrorMessage, e);
            }
        }

        public async Task<bool> SendTerminationAsync(TerminationActivity termination)
        {
            try
            {
                return await ApiRequestProvider.PostAsync<bool>(ApiVersionBaseUri + "/IdylleActivity/ResiliationActivity", termination);
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, ConnexionErrorMessage, e);
            }
        }

        public async Task<Guid?> SendSosPermisRequestAsync(SosPermisActivityRequest sosPermisActivityRequest)
        {
            try
            {
                // The Guid the server sends back is returned as a nullable Guid.
                return await ApiRequestProvider.PostAsync<Guid?>(ApiVersionBaseUri + "/IdylleActivity/SendSosPermisRequest", sosPermisActivityRequest);
            }
            catch (BusinessException bex) when (bex.Code == (int)EnumBusinessExceptions.ExistingEventAtSameDate)
            {
                // The ExistingEventAtSameDate code becomes a dedicated exception with a fixed
                // French message, and the server's message is dropped. Other BusinessException
                // codes propagate.
                throw new ExistingEventAtSameDateBusinessException("Evènement existant à la même date");
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, ConnexionErrorMessage, e);
            }
        }

        public async Task AddNoteAsync(Note note)
        {
            try
            {
                // The response is read as object and discarded; only completion matters to the
                // caller.
                await ApiRequestProvider.PostAsync<object>(ApiVersionBaseUri + "/IdylleActivity/AddNote", note);
            }
            catch (BusinessException bex) when (bex.Code == (int)EnumBusinessExceptions.AddNoteError)
            {
                // Only AddNoteError is translated. Unlike its neighbours, this method leaves
                // transport exceptions untranslated.
                throw new AddNoteBusinessException();
            }
        }

        public async Task<bool> SendConfirmationSosPermisAsync(ConfirmationSosPermisActivity confirmationSosPermis)
        {
            try
            {
                return await ApiRequestProvider.PostAsync<bool>(ApiVersionBaseUri + "/IdylleActivity/CreateConfirmationSosPermisActivity", confirmationSosPermis);

            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, ConnexionErrorMessage, e);
            }
        }

        public async Task CreateLoginActivityForUserAsync()
        {
            // Posts with a null body and a default token through the non-generic overload, so
            // nothing is read from the response. No exception handling is added.
            await ApiRequestProvider.PostAsync(ApiVersionBaseUri + "/IdylleActivity/CreateLoginActivityForUserAsync", null, default(CancellationToken)).ConfigureAwait(false);
        }

        #endregion

        #region InfosContratClient
        /// <summary>
        /// Obtenir le contrat lié à la personne dont l'id Adhesion est renseigné.
        /// </summary>
        /// <returns>Le contrat</returns>
        public async Task<Lorsalin.WebApi.InfosContractuelles.Models.Contrat> GetContratByIdAdhesionAsync(int idAdhesion)
        {
            try
            {
                // Reads from the InfosContrat controller and returns the InfosContractuelles
                // Contrat model. That is a different type from the Contrat returned by
                // GetContractAsync, which is built from the Contrat controller.
                var uri = $"{ApiVersionBaseUri}/InfosContrat/GetContratByIdAdhesionAsync?idAdhesion={idAdhesion}";
                return await ApiRequestProvider.GetAsync<Lorsalin.WebApi.InfosContractuelles.Models.Contrat>(uri);
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, $"Impossible d'obtenir le contrat de cet id adhesion : {idAdhesion}.", e);
            }
        }

        /// <summary>
        /// Obtenir les contrats liés à la personne dont l'id utilisateur est renseigné.
        /// </summary>
        /// <returns>Les contrats</returns>
        public async Task<List<Lorsalin.WebApi.InfosContractuelles.Models.Contrat>> GetContratsByUserIdAsync(int userId)
        {
            try
            {
                // The user id interpolates as plain digits into the query string.
                var uri = $"{ApiVersionBaseUri}/InfosContrat/GetContratsByUserIdAsync?userId={userId}";
                return await ApiRequestProvider.GetAsync<List<Lorsalin.WebApi.InfosContractuelles.Models.Contrat>>(uri);
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, $"Impossible d'obtenir le contrat de ce user id : {userId}.", e);
            }
        }

        /// <summary>
        /// Obtenir les contrats liés aux immatriculations renseignées.
        /// </summary>
        /// <returns>Les contrats</returns>
        public async Task<IList<Lorsalin.WebApi.InfosContractuelles.Models.Contrat>> GetContratsByImmatAsync(IList<string> immatriculations)
        {
            try
            {
                // Helper turns the list into query parameters, and its output is appended after
                // '?' unchanged.
                var uriParams = Helper.ConvertListToQueryString("immatriculations", immatriculations);
                var uri = $"{ApiVersionBaseUri}/InfosContrat/GetContratsByImmatAsync?{uriParams}";

                // A List is requested and returned through the IList signature.
                return await ApiRequestProvider.GetAsync<List<Lorsalin.WebApi.InfosContractuelles.Models.Contrat>>(uri);
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                // A null list is replaced by an empty one only for building the message. For
                // example ["X1","X2"] gives "...immatriculations : X1, X2.".
                throw new RequestException(HttpStatusCode.InternalServerError, $"Impossible d'obtenir les contrats de ces immatriculations : {string.Join(", ", immatriculations ?? new List<string>())}.", e);
            }
        }

        public async Task<Lorsalin.WebApi.InfosContractuelles.Models.Contrat> GetContratAsync(Guid contratId)
        {
            try
            {
                // The Guid interpolates in its default hyphenated 36-character form.
                var uri = $"{ApiVersionBaseUri}/InfosContrat/GetContratAsync?contratId={contratId}";
                return await ApiRequestProvider.GetAsync<Lorsalin.WebApi.InfosContractuelles.Models.Contrat>(uri);
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, $"Impossible d'obtenir le contrat de cet id contrat : {contratId}.", e);
            }
        }

        public async Task<IList<Lorsalin.WebApi.InfosContractuelles.Models.Contrat>> GetContratsFromIdsAdhesionAsync(IList<string> idsAdhesion)
        {
            try
            {
                // Uses the same query building as GetContratsByImmatAsync, with "idsAdhesion" as
                // the first argument.
                var uriParams = Helper.ConvertListToQueryString("idsAdhesion", idsAdhesion);
                var uri = $"{ApiVersionBaseUri}/InfosContrat/GetContratsFromIdsAdhesionAsync?{uriParams}";

                return await ApiRequestProvider.GetAsync<List<Lorsalin.WebApi.InfosContractuelles.Models.Contrat>>(uri);
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                // A null list again yields an empty joined text in the message rather than an
                // exception inside the handler.
                throw new RequestException(HttpStatusCode.InternalServerError, $"Impossible d'obtenir les contrats de ces ids Adhesion : {string.Join(", ", idsAdhesion ?? new List<string>())}.", e);
            }
        }

        #endregion

        #region LoginClient

        /// <summary>
        /// Connecter un membre
        /// </summary>
        /// <param name="credentials">identifiants de connexion</param>
        /// <returns>la session ouverte</returns>
        [Obsolete("Ne plus utiliser")]

        public async Task<Session> LoginAsync(Credentials credentials)
        {
            // Property names and values are lowercased, except the password, which is sent as
            // typed. The string is posted as already-serialized JSON, and the false argument is
            // forwarded to the provider overload.
            var lowerCased = new { login = credentials.Login?.ToLower(), password = credentials.Password, applicationversion = credentials.ApplicationVersion?.ToLower() };
            // ToLower above follows the current culture's casing rules. credentials is read before
            // the call, so a null argument fails here. The already-serialized string becomes the
            // body.
            return await ApiRequestProvider.PostAsync<Session>(ApiVersionBaseUri + "/Login", JsonConvert.SerializeObject(lowerCased), false);
        }
        #endregion

        #region MyVehicleClient

        /// <summary>
        /// All MyVehicle calls take a cancellation token, use ConfigureAwait(false) and translate
        /// no exceptions.
        /// </summary>
        public async Task<ServiceBook> CreateServiceBookAsync(ServiceBookForm serviceBookFormRequest, CancellationToken cancellationToken)
        {
            return await ApiRequestProvider.PostAsync<ServiceBook>($"{ApiVersionBaseUri}/MyVehicle", serviceBookFormRequest, cancellationToken).ConfigureAwait(false);
        }

        public async Task<ServiceBook> GetServiceBookAsync(string licensePlate, CancellationToken cancellationToken)
        {
            // The license plate is inserted as a path segment without escaping.
            return await ApiRequestProvider.GetAsync<ServiceBook>($"{ApiVersionBaseUri}/MyVehicle/{licensePlate}", cancellationToken).ConfigureAwait(false);
        }

        public async Task<IList<Operation>> GetOperationsAsync(Guid id, OperationType operationType, CancellationToken cancellationToken)
        {
            // operationType formats as its enum member name, or as its number if the value is not
            // a defined member. The Guid goes in hyphenated form.
            return await ApiRequestProvider.GetAsync<List<Operation>>($"{ApiVersionBaseUri}/MyVehicle/{id}/operations/{operationType}", cancellationToken).ConfigureAwait(false);
        }

        public async Task<ServiceBook> UpdateMileageAsync(MileageForm mileageFormRequest, CancellationToken cancellationToken)
        {
            // Uses HTTP PATCH on the same collection path that CreateServiceBookAsync posts to.
            return await ApiRequestProvider.PatchAsync<ServiceBook>($"{ApiVersionBaseUri}/MyVehicle", mileageFormRequest, cancellationToken).ConfigureAwait(false);
        }

        public async Task<Invoice> AddMaintenanceOperationAsync(Guid id, AddMaintenanceOperationForm addMaintenanceOperationForm, CancellationToken cancellationToken)
        {
            // The invoice collection path serves both this POST and the GET in
            // GetMaintenanceInvoicesAsync.
            return await ApiRequestProvider.PostAsync<Invoice>($"{ApiVersionBaseUri}/MyVehicle/{id}/invoices", addMaintenanceOperationForm, cancellationToken).ConfigureAwait(false);
        }

        public async Task<IList<Invoice>> GetMaintenanceInvoicesAsync(Guid id, CancellationToken cancellationToken)
        {
            return await ApiRequestProvider.GetAsync<List<Invoice>>($"{ApiVersionBaseUri}/MyVehicle/{id}/invoices", cancellationToken).ConfigureAwait(false);
        }

        public async Task DeleteMaintenanceInvoiceAsync(Guid id, Guid invoiceIdentifier, CancellationToken cancellationToken)
        {
            // Both ids go in the path, and nothing is read from the response.
            await ApiRequestProvider.DeleteAsync($"{ApiVersionBaseUri}/MyVehicle/{id}/invoices/{invoiceIdentifier}", cancellationToken).ConfigureAwait(false);
        }

        #endregion

        #region PoiClient
        public async Task<IList<Poi>> GetPoiInZoneAsync(PoiRequest request)
        {
            try
            {
                return await ApiRequestProvider.PostAsync<IList<Poi>>(ApiVersionBaseUri + "/Poi/GetPoisInZone", request);
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                // The message embeds the string form of request.VisibleZone.
                throw new RequestException(HttpStatusCode.InternalServerError, $"Impossible de charger les points dans la zone {request.VisibleZone}", e);
            }
        }
        /// <summary>
        /// Has the same request and error handling as GetPoiInZoneAsync, but posts to the V2
        /// endpoint.
        /// </summary>
        public async Task<IList<Poi>> GetPoiInZoneV2Async(PoiRequest request)
        {
            try
            {
                return await ApiRequestProvider.PostAsync<IList<Poi>>(ApiVersionBaseUri + "/Poi/GetPoisInZoneV2", request);
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, $"Impossible de charger les points dans la zone {request.VisibleZone}", e);
            }
        }

        /// <summary>
        /// Obtenir des points d'intérêt triées depuis la position la plus proche
        /// </summary>
        /// <returns>la liste des points d'intérêts</returns>
        public async Task<IList<Poi>> GetPoiListAsync(Models.Poi.Position position)
        {
            // The position is posted as the body, and any ordering comes from the server; this
            // method translates no exceptions.
            return await ApiRequestProvider.PostAsync<IList<Poi>>(ApiVersionBaseUri + "/Poi/GetPoiList", position);
        }

        /// <summary>
        /// Obtenir tous les points d'intérêts
        /// </summary>
        public async Task<IList<Poi>> GetAllPoiAsync()
        {
            try
            {
                return await ApiRequestProvider.GetAsync<IList<Poi>>(ApiVersionBaseUri + "/Poi/GetAllPoi");
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, "Impossible de charger les points d'intérêt.", e);
            }
        }

        /// <summary>
        /// Obtenir tous les points d'intérêts qui ont changés depuis updatedDate
        /// </summary>
        public async Task<IList<Poi>> GetUpdatedPoiAsync(DateTime? updatedDate)
        {
            try
            {
                // The 'u' format yields "yyyy-MM-dd HH:mm:ssZ" from the value as held, without
                // converting it to UTC, and a null date yields an empty parameter. Unlike the
                // string parameters elsewhere, the value is not passed through
                // Uri.EscapeDataString.
                return await ApiRequestProvider.GetAsync<IList<Poi>>($"{ApiVersionBaseUri}/Poi/GetUpdatedPoi?updatedDate={updatedDate:u}");
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, "Impossible de charger les points d'intérêt.", e);
            }
        }

        /// <summary>
        /// Obtenir la date de dernière mise à jour des points d'intérêts
        /// </summary>
        public async Task<DateTime> GetDateOfLastUpdateAsync()
        {
            try
            {
                // The server value is deserialized directly as a DateTime.
                return await ApiRequestProvider.GetAsync<DateTime>(ApiVersionBaseUri + "/Poi/GetDateOfLastUpdate");
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, "Impossible de charger la date de dernière mise à jour des points d'intérêts.", e);
            }
        }
        #endregion

        #region RegistrationClient

        public async Task<RegistrationResponse> RegisterAsync(RegistrationInfo registrationInfo)
        {
            try
            {
                return await ApiRequestProvider.PostAsync<RegistrationResponse>(ApiVersionBaseUri + "/Inscription", registrationInfo);
            }
            catch (BusinessException ex) when (ex.Code == (int)EnumBusinessExceptions.RegistrationError)
            {
                // The RegistrationError code becomes a RegistrationBusinessException with a fixed
                // French message. Other codes and transport errors pass through untranslated.
                throw new RegistrationBusinessException("Une erreur est survenue durant l'inscription, veuillez réessayer plus tard.");
            }
        }
        #endregion

        #region SponsorshipClient
        public async Task<bool> CreateSponsoredAsync(Filleul request)
        {
            try
            {
                // default is passed as the third PostAsync argument; transport failures are
                // wrapped with ConnexionErrorMessage.
                return await ApiRequestProvider.PostAsync<bool>(ApiVersionBaseUri + "/Sponsorship/PostCreateSponsored", request, default);
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, ConnexionErrorMessage, e);
            }
        }
        #endregion

        #region TokenClient

        public async Task RegisterTokenAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            // Posts an empty body, reads nothing from the response and adds no exception handling.
            await ApiRequestProvider.PostAsync($"{ApiVersionBaseUri}/Token", null, cancellationToken).ConfigureAwait(false);
        }

        public async Task<bool> IsValidTokenAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            // The validity answer is read as a bool; the optional token defaults to none.
            return await ApiRequestProvider.GetAsync<bool>($"{ApiVersionBaseUri}/Token/IsValidTokenAsync", cancellationToken).ConfigureAwait(false);
        }

        #endregion

        #region UploadClient
        public async Task<bool> CheckFileValidityAsync(MediaInfo fileInfos)
        {
            // The file part is built before the try, so a failure while building it is not covered
            // by the InvalidFile handler.
            StreamContent streamContent = GetFileStreamContent(fileInfos);

            try
            {
                // Disposing formData also disposes the StreamContent it holds and, with it, the
                // caller's MediaInfo.FileStream. The stream cannot be read again after this call.
                using (var formData = new MultipartFormDataContent())
                {
                    // Added without a name, so the Content-Disposition header set by
                    // GetFileStreamContent is the one sent.
                    formData.Add(streamContent);
                    return await this.CustomApiRequestProvider.PostHttpContentAsync<bool>(ApiVersionBaseUri + "/Upload/CheckFileValidity", formData);
                }
            }
            catch (BusinessException ex) when (ex.Code == (int)EnumBusinessExceptions.InvalidFile)
            {
                // InvalidFile keeps the server message. Any other failure, transport errors
                // included, propagates unchanged.
                throw new InvalidFileBusinessException(ex.Message);
            }
        }

        public async Task<string> UploadFileForSosPermisAsync(MediaInfo fileInfos)
        {
            try
            {
                // Here the file part is built inside the try, and the form is disposed as in
                // CheckFileValidityAsync.
                StreamContent streamContent = GetFileStreamContent(fileInfos);
                using (var formData = new MultipartFormDataContent())
                {
                    formData.Add(streamContent);
        
                    // The server's reply is returned as a string.
                    return await this.CustomApiRequestProvider.PostHttpContentAsync<string>(ApiVersionBaseUri + "/Upload/UploadFile", formData);

                }
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, ConnexionErrorMessage, e);
            }
        }

        public async Task<string> MoveFileToIdylleWarrantyApplicationDirectoryAsync(string urlPath, string ticketNumber)
        {
            try
            {
                // The two strings are wrapped in a request object and posted as JSON.
                var request = new MoveFileToIdylleWarrantyApplicationDirectoryRequest { UrlPath = urlPath, TicketNumber = ticketNumber };
                return await ApiRequestProvider.PostAsync<string>(ApiVersionBaseUri + "/Upload/MoveFileToIdylleWarrantyApplicationDirectory", request);
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, ConnexionErrorMessage, e);
            }
        }

        public async Task AssociateAttachmentToWarrantyApplicationAsync(string filename, string destinationFile, Guid requestId)
        {
            try
            {
                var attachment = new Attachment { FileName = filename, UrlFile = destinationFile, RequestId = requestId };
                // The bool reply is awaited and discarded.
                await ApiRequestProvider.PostAsync<bool>(ApiVersionBaseUri + "/Upload/AssociateAttachment", attachment);
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, ConnexionErrorMessage, e);
            }
        }

        /// <summary>
        /// Wraps the caller's stream without copying it. StreamContent reads from the stream's
        /// position at this point.
        /// </summary>
        private StreamContent GetFileStreamContent(MediaInfo fileInfos)
        {
            try
            {
                // The part carries Content-Disposition form-data with the name "file" and the
                // given file name. Its type is application/octet-stream whatever the file really
                // is.
                return new StreamContent(fileInfos.FileStream)
                {
                    Headers =
                    {
                        ContentDisposition = new ContentDispositionHeaderValue("form-data")
                        {
                            Name = FormDataName,
                            FileName = fileInfos.FileName,
                        },
                        ContentType = new MediaTypeHeaderValue("application/octet-stream")
                    }
                };
            }
            catch (Exception e) when (e is HttpRequestException || e is WebException)
            {
                throw new RequestException(HttpStatusCode.InternalServerError, ConnexionErrorMessage, e);
            }
        }
        #endregion
    }
}
