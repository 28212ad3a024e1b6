/*
 * Eight email status reasons numbered 1 to 8 but declared out of order, so Echec (8) comes second;
 * only the explicit values matter.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum RaisonStatutEmail
    {
        Brouillon = 1,
        Echec = 8,
        Termine = 2,
        Envoye = 3,
        Recu = 4,
        EnvoieEnAttente = 6,
        EnvoieEnCours = 7,
        Annule = 5
    }
}
