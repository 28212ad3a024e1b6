/*
 * Six renewal types, 0 to 5; TaciteVenir12 is 5, not next to TaciteVenir1 at 2.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum TypesReconduction
    {
        Null = 0,
        Tacite = 1,
        TaciteVenir1 = 2,
        NonTaciteVenir = 3,
        NonTacite = 4,
        TaciteVenir12 = 5
    }
}
