/*
 * Lists ten vehicle states numbered 0 to 9; Null is 0 and so the default, while NonRenseigne is a
 * separate value, 7.
 */
namespace Lorsalin.Bdd.Idylle365.References.Enums
{
    public enum EtatVehicule
    {
        Null = 0,
        Decouverte = 1,
        Demonstration = 2,
        EnAttenteAAA = 3,
        EnAttenteSaisieManuelle = 4,
        EnCirculation = 5,
        Epave = 6,
        NonRenseigne = 7,
        RestitueParValvivia = 8,
        Vole = 9
    }
}
