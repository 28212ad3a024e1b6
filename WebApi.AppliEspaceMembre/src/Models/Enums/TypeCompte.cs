/*
 * A single account type, Client, with value 6; 0 has no name.
 */
namespace WebApi.AppliEspaceMembre.Models.Enums
{
    public enum TypeCompte
    {
        Client = 6
    }
}
