/*
 * Carries a birth date update for a member. DateNaissance is text, so no date format is checked
 * here.
 */
namespace WebApi.AppliEspaceMembre.Models.Customer
{
    public class CustomerInfoBirthDateRequest
    {
        #region Properties

        public string AdhesionId { get; set; }

        public string Source { get; set; }

        public string DateNaissance { get; set; }

        #endregion
    }
}
