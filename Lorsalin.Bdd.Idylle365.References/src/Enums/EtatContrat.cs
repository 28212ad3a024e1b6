/*
 * Defines thirteen contract states numbered 0 to 12 without gaps; Null is 0, the value any unset
 * EtatContrat holds.
 */
namespace Lorsalin.Bdd.Idylle365.References.Enums
{
    public enum EtatContrat
    {
        Null = 0,
        Abandonne = 1,
        Annule = 2,
        Enregistre = 3,
        Expire = 4,
        Inconnu = 5,
        PreEnregistre = 6,
        Renouvele = 7,
        Resilie = 8,
        Suspendu = 9,
        Actif = 10,
        Perdu = 11,
        Seduction = 12
    }
}
