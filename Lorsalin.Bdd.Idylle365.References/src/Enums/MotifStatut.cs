/*
 * Three status reasons, 0 to 2; Null at 0 is the default and is distinct from Vide at 1.
 */
namespace Lorsalin.Bdd.Idylle365.References.Enums
{
    public enum MotifStatut
    {
        Null = 0,
        Vide = 1,
        SuiteARecouvrement = 2
    }
}
