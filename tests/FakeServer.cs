/*
 * Serves as the innermost HttpMessageHandler for the tests. Each request that reaches SendAsync is
 * recorded in Requests, then answered by the respond delegate picked by a factory method.
 * Answering and BusinessError wrap their argument in a camelCase JSON envelope with a code field
 * and send it with status 200 through Status. Status itself sends any status code with a raw
 * string body. One instance can back several clients, so Requests accumulates across all of them.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace BackEnd.Tests
{
    /// <summary>
    /// Test fake of a back-end server: records each request and answers with a ResponseModel
    /// envelope in camelCase, another status, or a transport failure.
    /// </summary>
    public sealed class FakeServer : HttpMessageHandler
    {
        /// <summary>
        /// Body is null when the request had no content, and ContentType is the media type without
        /// parameters such as charset.
        /// </summary>
        public sealed record Request(HttpMethod Method, string PathAndQuery, string ContentType, string Body);

        private static readonly JsonSerializerSettings CamelCase = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver()
        };

        private readonly Func<HttpResponseMessage> respond;

        private FakeServer(Func<HttpResponseMessage> respond) => this.respond = respond;

        public List<Request> Requests { get; } = new List<Request>();

        /// <summary>
        /// Throws when no request has been recorded yet.
        /// </summary>
        public Request Last => Requests[^1];

        /// <summary>
        /// Code 0 marks success; the value property carries the payload, which may be null.
        /// </summary>
        public static FakeServer Answering(object value) => Envelope(new { code = 0, value });

        /// <summary>
        /// The envelope carries errorDetails instead of value.
        /// </summary>
        public static FakeServer BusinessError(int code, object errorDetails = null) => Envelope(new { code, errorDetails });

        public static FakeServer Status(HttpStatusCode status, string body) =>
            new FakeServer(() => new HttpResponseMessage(status) { Content = new StringContent(body) });

        public static FakeServer Failing() => new FakeServer(() => throw new HttpRequestException("connexion refusée"));

        private static FakeServer Envelope(object envelope) =>
            Status(HttpStatusCode.OK, JsonConvert.SerializeObject(envelope, CamelCase));

        public HttpClient CreateClient() => new HttpClient(this) { BaseAddress = new Uri("http://backend.test/") };

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // A cancelled request never reaches the server, as with a real transport.
            cancellationToken.ThrowIfCancellationRequested();
            // The body is read before respond runs, so it is recorded even when the answer is an
            // error status.
            var body = request.Content == null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
            Requests.Add(new Request(request.Method, request.RequestUri.PathAndQuery, request.Content?.Headers.ContentType?.MediaType, body));
            // respond is called for each request, so every call gets a fresh HttpResponseMessage
            // whose content has not yet been read.
            return respond();
        }
    }
}
