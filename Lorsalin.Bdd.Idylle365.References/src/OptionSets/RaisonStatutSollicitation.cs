/*
 * Two request status reasons, Ouverte at 1 and Terminee at 100000000; nothing is 0.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum RaisonStatutSollicitation
    {
        Ouverte = 1,
        Terminee = 100000000
    }
}
