/*
 * Root settings object grouping four configuration sections, plus three fixed French messages for
 * invalid credentials, a locked account and an event already existing on the same date.
 */
using Lorsalin.WebApi.MonVehicule.Services.Settings;

namespace WebApi.AppliEspaceMembre.Models.ApiSettings
{
    public class Settings
    {
        public const string InvalidCredentialsMessage = "Login ou mot de passe invalide. Réessayez ou cliquez sur « Créer un Compte »";
        public const string BlockedUserMessage = "Compte temporairement verrouillé, veuillez réessayer dans quelques minutes.";
        public const string ExistingEventAtSameDate = "Evènement existant à la même date";

        public AppSettings AppSettings { get; set; }

        public ConnectionStrings ConnectionStrings { get; set; }

        public WebApiSettings WebApiSettings { get; set; }

        public VDataServicesSettings VDataServicesSettings { get; set; }
    }
}
