/*
 * Extends the library ApiRequestProvider with a POST that sends ready-made HttpContent.
 * PostHttpContentAsync posts the content and passes the reply to DeserializeResponseAsync. That
 * method first calls HandleResponseAsync, which throws HttpStatusException on a non-success HTTP
 * status. It then unwraps a ResponseModel envelope and throws RequestBusinessException unless the
 * envelope's Code is Ok, so callers get either Value or an exception. The generic subclass only
 * carries typed options, so each service type resolves its own provider.
 */
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Lorsalin.Extensions.ApiRequestProvider;
using Lorsalin.Extensions.WebApi.Models;
using Newtonsoft.Json;
using WebApi.AppliEspaceMembre.Models.Exceptions;

namespace WebApi.AppliEspaceMembre.Client.RequestProvider
{
    [ExcludeFromCodeCoverage]
    public class CustomApiRequestProvider : ApiRequestProvider, ICustomApiRequestProvider
    {
        public CustomApiRequestProvider(HttpClient client, ApiRequestProviderOptions options) : base(client, options)
        {
        }

        public async Task<TResult> PostHttpContentAsync<TResult>(string uri, HttpContent data, CancellationToken cancellationToken = default)
        {
            // If the caller passes no token, the provider's DefaultCancellationToken is used. A
            // caller-supplied token replaces that default; the two are not combined.
            var cancellationTokenToUse = cancellationToken != default(CancellationToken)
                ? cancellationToken
                : DefaultCancellationToken;
            var response = await HttpClient.PostAsync(uri, data, cancellationTokenToUse);

            return await DeserializeResponseAsync<TResult>(response);
        }

        private async Task<TResult> DeserializeResponseAsync<TResult>(HttpResponseMessage response)
        {
            string jsonResponse = await HandleResponseAsync(response);

            ResponseModel<TResult> result =
                JsonConvert.DeserializeObject<ResponseModel<TResult>>(jsonResponse, SerializerSettings);

            if (result.Code != ResponseCode.Ok)
            {
                throw new RequestBusinessException(result);
            }

            return result.Value;
        }

        private async Task<string> HandleResponseAsync(HttpResponseMessage response)
        {
            var responseContent = await response.Content.ReadAsStringAsync();

            if (response.IsSuccessStatusCode)
            {
                return responseContent;
            }

            // The error body is parsed as JSON when possible, so the exception carries structured
            // data. A body that fails to parse as JSON is kept as the raw string instead.
            object error;
            try
            {
                error = JsonConvert.DeserializeObject(responseContent, SerializerSettings);
            }
            catch (JsonReaderException)
            {
                error = responseContent;
            }

            throw new HttpStatusException(error, response.StatusCode);
        }
    }

    public class CustomApiRequestProvider<TService> : CustomApiRequestProvider, ICustomApiRequestProvider<TService>
    {
        public CustomApiRequestProvider(HttpClient client, ApiRequestProviderOptions<TService> options)
            : base(client, options)
        {
        }
    }
}
