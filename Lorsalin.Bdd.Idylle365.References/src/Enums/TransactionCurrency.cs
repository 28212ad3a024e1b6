/*
 * Holds a single currency whose value 0 is also the default, so an unset field reads as Euro.
 */
namespace Lorsalin.Bdd.Idylle365.References.Enums
{
    public enum TransactionCurrency
    {
        Euro = 0
    }
}
