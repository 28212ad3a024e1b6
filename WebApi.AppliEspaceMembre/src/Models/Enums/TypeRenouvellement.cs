/*
 * Renewal kinds: NonTacite is 0, so it is the default value.
 */
namespace WebApi.AppliEspaceMembre.Models.Enums
{
    public enum TypeRenouvellement
    {
        NonTacite = 0,
        Tacite = 1
    }
}
