/*
 * URLs of remote services, one property per endpoint, each held as a plain string. This class
 * checks neither their format nor their presence, so an entry missing from configuration stays
 * null.
 */
namespace WebApi.AppliEspaceMembre.Models.ApiSettings
{
    public class WebApiSettings
    {
        public string UrlCommEntrante { get; set; }
        public string UrlEspaceMembre { get; set; }
        public string UrlIdylleContrat { get; set; }
        public string UrlIdylleMembre { get; set; }
        public string UrlIdylleInfosClient { get; set; }
        public string UrlFeatureFlag { get; set; }
        public string UrlDistributeur { get; set; }
        public string UrlInscription { get; set; }
        public string UrlCommSortante { get; set; }
        public string UrlIdylle365Prospect { get; set; }
        public string UrlIdylleIncident { get; set; }
        public string UrlWebApiProduct { get; set; }
        public string UrlBonsPlansViewer { get; set; }
        public string UrlIdylleDemande { get; set; }
        public string UrlDemat { get; set; }
        public string UrlIdylleAttachment { get; set; }
        public string UrlContractGet { get; set; }
        public string UrlWebApiServiceVehicule { get; set; }
        public string UrlInfosContractuelles { get; set; }
        public string UrlCompteMembre { get; set; }
        public string UrlIdylle365 { get; set; }
    }
}
