/*
 * Resiliation types: Null at 0, then ADate at 100000000 and AEcheance at 100000001.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum TypeResiliation
    {
        Null = 0,
        ADate = 100000000,
        AEcheance = 100000001
    }
}
