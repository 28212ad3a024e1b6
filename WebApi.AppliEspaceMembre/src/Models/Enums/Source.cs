/*
 * A single member, EspaceMembre, with value 2; the default 0 has no name.
 */
namespace WebApi.AppliEspaceMembre.Models.Enums
{
    public enum Source
    {
        EspaceMembre = 2
    }
}
