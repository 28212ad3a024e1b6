/*
 * Folder status reasons where Actif and Annule are 1 and 2 but Termine jumps to 100000000.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum RaisonStatutDossier
    {
        Null = 0,
        Actif = 1,
        Annule = 2,
        Termine = 100000000
    }
}
