/*
 * Holds a login, a password and the calling application's version.
 */
namespace WebApi.AppliEspaceMembre.Models.User
{
    public class Credentials
    {
        public string Login { get; set; }
        public string Password { get; set; }
        public string ApplicationVersion { get; set; }
    }
}
