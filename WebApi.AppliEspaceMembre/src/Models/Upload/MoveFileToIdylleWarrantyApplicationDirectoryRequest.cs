/*
 * Carries a URL path and a ticket number for moving a file.
 */
using System.Diagnostics.CodeAnalysis;

namespace WebApi.AppliEspaceMembre.Models.Upload
{
    [ExcludeFromCodeCoverage]
    public class MoveFileToIdylleWarrantyApplicationDirectoryRequest
    {
        public string UrlPath { get; set; }
        public string TicketNumber { get; set; }
    }
}
