/*
 * Three SEPA mandate signature states, 0 to 2; the default Null is distinct from
 * MandatSepaNonSigne at 2.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum SignaturesMandatSepa
    {
        Null = 0,
        MandatSepaSigne = 1,
        MandatSepaNonSigne = 2
    }
}
