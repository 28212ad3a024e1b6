/*
 * Holds the data entered to register: product code, contract number, postal code, email, password
 * with its confirmation, and a user UUID.
 */
namespace WebApi.AppliEspaceMembre.Models.Registration
{
    public class RegistrationInfo
    {
        public string CodeProduit { get; set; }

        public string NumeroContrat { get; set; }

        public string CodePostal { get; set; }

        public string Email { get; set; }

        public string Password { get; set; }

        public string ConfirmPassword { get; set; }
        public string USR_UUID { get; set; }
    }
}
