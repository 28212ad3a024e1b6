/*
 * Three states, 0 to 2; the member IbanRenseigne shares the enum's name, so it is written
 * IbanRenseigne.IbanRenseigne.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum IbanRenseigne
    {
        Null = 0,
        IbanRenseigne = 1,
        IbanNonRenseigne = 2
    }
}
