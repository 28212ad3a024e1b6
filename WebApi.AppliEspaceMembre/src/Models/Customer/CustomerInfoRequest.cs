/*
 * Carries a member's postal address and two phone numbers, keyed by AdhesionId and Source. Every
 * field, postal code and phones included, is free text with no check here.
 */
namespace WebApi.AppliEspaceMembre.Models.Customer
{
    public class CustomerInfoRequest
    {
        #region Properties

        public string AdhesionId { get; set; }

        public string Source { get; set; }

        public string Adresse { get; set; }

        public string Batiment { get; set; }

        public string InfosEsc { get; set; }

        public string Lieudit { get; set; }

        public string CodePostal { get; set; }

        public string Ville { get; set; }

        public string Telephone1 { get; set; }

        public string Telephone2 { get; set; }

        #endregion
    }
}
