/*
 * Sends JSON HTTP requests through an injected HttpClient and unwraps the replies. Each verb
 * method forwards to GetAsync or to a SendAsync method, which swaps in a timeout token when none
 * is given, builds a UTF-8 JSON body from non-null data, and sends the request. Every reply passes
 * through HandleResponse, which returns the body text on a success status and otherwise throws
 * HttpStatusException. Typed calls then read that text as a ResponseModel<TResult> envelope and
 * throw BusinessException unless its Code is Ok. Serializer settings and timeout are taken from
 * the options at construction and shared by every call.
 */
using Lorsalin.Extensions.WebApi.Models;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Lorsalin.Extensions.ApiRequestProvider
{
    public class ApiRequestProvider : IApiRequestProvider
    {
        protected HttpClient HttpClient { get; }
        protected JsonSerializerSettings SerializerSettings { get; }
        protected TimeSpan DefaultTimeout { get; }
        // Each read starts a new timer, so every call that falls back to the default token gets
        // its own deadline counted from that request.
        protected CancellationToken DefaultCancellationToken => new CancellationTokenSource(DefaultTimeout).Token;

        public ApiRequestProvider(HttpClient httpClient, ApiRequestProviderOptions options)
        {
            HttpClient = httpClient;
            // Only the reference to the settings object is kept, so later edits to that object
            // still change serialization, while DefaultTimeout is a copied value that later option
            // changes never reach.
            SerializerSettings = options.SerializerSettings;
            DefaultTimeout = options.DefaultTimeout;
        }

        public async Task<TResult> GetAsync<TResult>(string uri, CancellationToken cancellationToken = default)
        {
            // A caller passing CancellationToken.None matches default as well and so gets the
            // default timeout instead of no cancellation.
            if (cancellationToken == default)
                cancellationToken = DefaultCancellationToken;

            var response = await HttpClient.GetAsync(uri, cancellationToken);
            return await DeserializeResponse<TResult>(response);
        }

        public async Task<TResult> PostAsync<TResult>(string uri, object data, CancellationToken cancellationToken = default)
            => await SendAsync<TResult>(HttpMethod.Post, uri, data, cancellationToken);

        public async Task PostAsync(string uri, object data, CancellationToken cancellationToken = default)
            => await SendAsync(HttpMethod.Post, uri, data, cancellationToken);

        public async Task<TResult> PatchAsync<TResult>(string uri, object data, CancellationToken cancellationToken = default)
            => await SendAsync<TResult>(new HttpMethod("PATCH"), uri, data, cancellationToken);

        public async Task PatchAsync(string uri, object data, CancellationToken cancellationToken = default)
           => await SendAsync(new HttpMethod("PATCH"), uri, data, cancellationToken);

        public async Task<TResult> PutAsync<TResult>(string uri, object data, CancellationToken cancellationToken = default)
            => await SendAsync<TResult>(HttpMethod.Put, uri, data, cancellationToken);

        public async Task PutAsync(string uri, object data, CancellationToken cancellationToken = default)
            => await SendAsync(HttpMethod.Put, uri, data, cancellationToken);

        public async Task<TResult> DeleteAsync<TResult>(string uri, CancellationToken cancellationToken = default)
            => await SendAsync<TResult>(HttpMethod.Delete, uri, cancellationToken: cancellationToken);

        public async Task DeleteAsync(string uri, CancellationToken cancellationToken = default)
            => await SendAsync(HttpMethod.Delete, uri, cancellationToken: cancellationToken);

        /// <summary>
        /// Only POST exposes the serializeData switch; every other verb goes through the public
        /// SendAsync&lt;TResult&gt;, which always passes true.
        /// </summary>
        public async Task<TResult> PostAsync<TResult>(string uri, object data, bool serializeData, CancellationToken cancellationToken = default)
            => await SendAsync<TResult>(HttpMethod.Post, uri, data, serializeData, cancellationToken);

        public async Task<TResult> SendAsync<TResult>(HttpMethod method, string uri, object data = null, CancellationToken cancellationToken = default)
            => await SendAsync<TResult>(method, uri, data, true, cancellationToken);

        /// <summary>
        /// With serializeData false, the data's text is sent as it is, as already-serialized JSON.
        /// </summary>
        private async Task<TResult> SendAsync<TResult>(HttpMethod method, string uri, object data, bool serializeData, CancellationToken cancellationToken)
        {
            if (cancellationToken == default)
                cancellationToken = DefaultCancellationToken;

            var message = new HttpRequestMessage(method, uri);
            // Null data leaves the request without content, which is how the DeleteAsync methods
            // send.
            if (data != null)
                message.Content = new StringContent(serializeData ? JsonConvert.SerializeObject(data, SerializerSettings) : data.ToString(), Encoding.UTF8, "application/json");

            // The token bounds the send; with HttpClient's default completion option the body is
            // buffered before this returns, so the later read takes no token.
            var response = await HttpClient.SendAsync(message, cancellationToken);
            return await DeserializeResponse<TResult>(response);
        }
        
        /// <summary>
        /// Same flow as the typed form, but data is always serialized and no ResponseModel envelope
        /// is read: any success status completes the task whatever the body holds.
        /// </summary>
        public async Task SendAsync(HttpMethod method, string uri, object data = null, CancellationToken cancellationToken = default)
        {
            if (cancellationToken == default)
                cancellationToken = DefaultCancellationToken;

            var message = new HttpRequestMessage(method, uri);
            if (data != null)
                message.Content = new StringContent(JsonConvert.SerializeObject(data, SerializerSettings), Encoding.UTF8, "application/json");

            var response = await HttpClient.SendAsync(message, cancellationToken);
            await HandleResponse(response);
        }
        
        /// <summary>
        /// Needs every successful body to be a ResponseModel&lt;TResult&gt; envelope; its Value is
        /// returned only when Code is Ok, otherwise a BusinessException built from the envelope is
        /// thrown.
        /// </summary>
        private async Task<TResult> DeserializeResponse<TResult>(HttpResponseMessage response)
        {
            var serializedContent = await HandleResponse(response);
            var result = JsonConvert.DeserializeObject<ResponseModel<TResult>>(serializedContent, SerializerSettings);

            if (result.Code != ResponseCode.Ok)
                throw BusinessException.FromResponseModel(result);

            return result.Value;
        }

        private async Task<string> HandleResponse(HttpResponseMessage response)
        {
            // Read before the status check so a failing body can be carried in the exception.
            var serializedContent = await response.Content.ReadAsStringAsync();
            if (response.IsSuccessStatusCode)
            {
                return serializedContent;
            }

            object details;
            // An error body that is JSON becomes a parsed object; one that isn't, such as plain
            // text, fails with JsonReaderException and is kept as the raw string.
            try
            {
                details = JsonConvert.DeserializeObject(serializedContent, SerializerSettings);
            }
            catch (JsonReaderException)
            {
                details = serializedContent;
            }

            // Every non-success status ends here, for typed and untyped calls alike, with the
            // status code attached.
            throw new HttpStatusException(details, response.StatusCode);
        }
    }
}
