/*
 * Error payload of a VDataServices API error response, made of a numeric code and a message.
 */
namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.ApiResponses
{
    public class Error
    {
        public int Code { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Formats both fields, so Code 404 with Message "x" gives "Code: 404, Message: x"; a null
        /// Message prints as empty text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Code: {0}, Message: {1}", Code, Message);
        }
    }
}
