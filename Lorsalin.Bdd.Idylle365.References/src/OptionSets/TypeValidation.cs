/*
 * Three validation types, 0 to 2, where Null is the default.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum TypeValidation
    {
        Null = 0,
        ValidationAutomatique = 1,
        ValidationGed = 2
    }
}
