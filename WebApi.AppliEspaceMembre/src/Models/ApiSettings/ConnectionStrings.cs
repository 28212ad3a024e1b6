/*
 * Holds three named connection strings, one per database the API uses.
 */
namespace WebApi.AppliEspaceMembre.Models.ApiSettings
{
    public class ConnectionStrings
    {
        public string EspaceMembre { get; set; }
        public string EspacePro { get; set; }
        public string BackOffice { get; set; }
    }
}
