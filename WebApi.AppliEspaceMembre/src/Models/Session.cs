/*
 * Holds a signed-in member's state: token, user id, contracts with the selected one, a picker
 * index, feature flags by name and application settings.
 */
using System.Collections.Generic;
using WebApi.AppliEspaceMembre.Models.Data;
using WebApi.AppliEspaceMembre.Models.EspaceMembre;

namespace WebApi.AppliEspaceMembre.Models
{
    public class Session
    {
        public string Token { get; set; }
        public int UserId { get; set; }
        public IEnumerable<Contrat> Contrats { get; set; }
        public Contrat SelectedContrat { get; set; }
        public int IndexPicker { get; set; }
        public IDictionary<string, bool> FeaturesFlags { get; set; }
        public IList<ApplicationSetting> ApplicationSettings { get; set; }
    }
}
