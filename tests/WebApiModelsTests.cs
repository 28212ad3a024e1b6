/*
 * These xUnit tests check that business exceptions convert to response envelopes and back, that
 * code zero is rejected everywhere, that envelopes map to ASP.NET Core action results, and that
 * JSON error details are read back as a typed object. The tests share only two nested helpers: an
 * exception that carries a fixed plate string, and a details class.
 */
using System;
using System.Net;
using Lorsalin.Extensions.WebApi.Models;
using Lorsalin.WebApi.MonVehicule.Models.Exceptions;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// Business errors, envelopes and action results.
    /// </summary>
    public class WebApiModelsTests
    {
        private sealed class PlateException : BusinessException<string>
        {
            /// <summary>
            /// The fixed plate string becomes the exception's value, and the converted envelope's
            /// Value is checked against it.
            /// </summary>
            public PlateException(int code, object details = null) : base(code, details, "AA-123-BB") { }
        }

        private sealed class Field
        {
            public string Champ { get; set; }
        }

        [Fact]
        public void BusinessExceptionsBecomeResponseModels()
        {
            var details = new Field { Champ = "immatriculation" };
            // The downcast only succeeds if the exception's explicit conversion produces a
            // ResponseModel<string> at runtime.
            var typed = (ResponseModel<string>)(ResponseModel)new PlateException(-4, details);
            Assert.Equal(-4, typed.Code);
            Assert.Equal("AA-123-BB", typed.Value);
            // Same asserts that the details object comes back unchanged, not copied or rebuilt.
            Assert.Same(details, typed.GetErrorDetails<Field>());

            var plain = new ServiceBookNotFoundException().ToResponseModel();
            // IsType checks the exact type, so a non-generic exception must yield the plain
            // envelope.
            Assert.IsType<ResponseModel>(plain);
            Assert.Equal(7, plain.Code);
            Assert.Equal("ServiceBook not found.", new ServiceBookNotFoundException().Message);
            Assert.Equal(6, ((ResponseModel)new VDataServicesNotAvailableBusinessException("indisponible")).Code);
        }

        [Fact]
        public void CodeZeroIsRefused()
        {
            // Each path to an error built with the success code throws, including turning a
            // success envelope that holds 5 into an exception.
            Assert.Throws<ArgumentOutOfRangeException>(() => new PlateException(ResponseCode.Ok));
            Assert.Throws<ArgumentOutOfRangeException>(() => new ResponseModel(ResponseCode.Ok, null));
            Assert.Throws<ArgumentOutOfRangeException>(() => BusinessException.FromResponseModel(new ResponseModel<int>(5)));
        }

        [Fact]
        public void AnErrorEnvelopeBecomesABusinessException()
        {
            var exception = BusinessException.FromResponseModel(new ResponseModel(ResponseCode.NotFound, new[] { "introuvable" }));

            Assert.Equal(-1, exception.Code);
            Assert.Equal(new[] { "introuvable" }, exception.Details);
            // The message joins a fixed text with the serialized details, which is why the quoted
            // string appears in it.
            Assert.Contains("Une erreur métier s'est produite.", exception.Message);
            Assert.Contains("\"introuvable\"", exception.Message);
        }

        [Fact]
        public void ResponseModelsConvertToActionResults()
        {
            ResponseModel<int> value = 5;
            ResponseModel<int> notFound = new NotFoundResult();

            var ok = Assert.IsType<OkObjectResult>(value.Convert());
            // The Ok result wraps the envelope itself, not the raw 5.
            Assert.Same(value, ok.Value);
            Assert.Equal(5, value.Value);
            Assert.IsType<NotFoundResult>(notFound.Convert());
        }

        [Fact]
        public void JsonErrorDetailsAreReadAsTheirType()
        {
            // The lower-case key still fills Champ, as the next assert shows.
            var details = JObject.Parse("{\"champ\":\"email\"}");

            Assert.Equal("email", new ResponseModel(-3, details).GetErrorDetails<Field>().Champ);
            Assert.Equal("email", new HttpStatusException(details.DeepClone(), HttpStatusCode.BadRequest).GetErrorDetails<Field>().Champ);
            // Details that are neither JSON nor a Field give null instead of throwing.
            Assert.Null(new ResponseModel(-3, 12).GetErrorDetails<Field>());
            Assert.Null(new HttpStatusException(null).GetErrorDetails<Field>());
        }
    }
}
