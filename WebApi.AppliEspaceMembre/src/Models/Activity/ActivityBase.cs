/*
 * Holds the fields shared by every activity. IdAdhesion is an int that GetMemberId turns into
 * text, and ContactRequestActivity hides it behind a string property.
 */
namespace WebApi.AppliEspaceMembre.Models.Activity
{
    public class ActivityBase
    {
        public string CodeProduit { get; set; }
        public int IdAdhesion { get; set; }
        public string Immatriculation { get; set; }
        public int MultiContrat { get; set; }
        public string NomMixte { get; set; }
        public string NumeroContrat { get; set; }
        public string Message { get; set; }
        public string UserLogin { get; set; }
    }
}
