/*
 * Three contact-detail kinds, 0 to 2, with Null as the default.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum TypeCoordonnee
    {
        Null = 0,
        Email = 1,
        Telephone = 2
    }
}
