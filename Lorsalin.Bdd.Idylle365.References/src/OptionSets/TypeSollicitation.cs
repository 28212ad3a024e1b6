/*
 * Four request types numbered from 100000000 to 100000003, plus Null at 0 as the default.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum TypeSollicitation
    {
        Null = 0,
        Informations = 100000000,
        Resiliation = 100000001,
        Autre = 100000002,
        Remboursement = 100000003
    }
}
