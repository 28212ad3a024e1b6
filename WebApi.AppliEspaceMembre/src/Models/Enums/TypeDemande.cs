/*
 * Request kinds numbered implicitly: Telephone is 0 and Mail is 1.
 */
namespace WebApi.AppliEspaceMembre.Models.Enums
{
    public enum TypeDemande
    {
        Telephone, 
        Mail
    }
}
