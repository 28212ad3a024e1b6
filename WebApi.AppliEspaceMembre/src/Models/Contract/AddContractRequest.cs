/*
 * Request to add a contract, given a member number and a registration.
 */
namespace WebApi.AppliEspaceMembre.Models.Contract
{
    public class AddContractRequest
    {
        public string MemberNumber { get; set; }
        public string Immatriculation { get; set; }
    }
}
