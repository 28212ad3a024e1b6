/*
 * Three signature states, 0 to 2; Null at 0 is the default and differs from ContratNonSigne at 2.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum SignatureContrat
    {
        Null = 0,
        ContratSigne = 1,
        ContratNonSigne = 2
    }
}
