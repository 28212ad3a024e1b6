/*
 * Four states, 0 to 3; Null at 0 is the default and differs from Absente at 1.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum StatutFic
    {
        Null = 0,
        Absente = 1,
        NonSignee = 2,
        Signee = 3
    }
}
