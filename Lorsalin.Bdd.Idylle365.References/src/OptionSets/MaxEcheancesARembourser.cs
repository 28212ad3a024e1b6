/*
 * Refund instalment caps coded from 100000000; Trois is 100000001 and Douze 100000002, so the
 * integer is not the count.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum MaxEcheancesARembourser
    {
        Null = 0,
        Illimite = 100000000,
        Trois = 100000001,
        Douze = 100000002
    }
}
