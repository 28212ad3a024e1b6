/*
 * Discount types where Echeance and Montant are 100000000 and 100000001 and Null is 0.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum TypeRemise
    {
        Null = 0,
        Echeance = 100000000,
        Montant = 100000001
    }
}
