/*
 * Two UserEm update kinds: UpdateLoginActifUUID is 0 and UpdatePassword is 1.
 */
namespace WebApi.AppliEspaceMembre.Models.Enums
{
    public enum UserEmUpdateType
    {
        UpdateLoginActifUUID = 0,
        UpdatePassword = 1
    }
}
