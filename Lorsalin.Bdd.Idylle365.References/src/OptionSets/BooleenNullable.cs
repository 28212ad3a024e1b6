/*
 * Two-valued yes/no flag; Non is 0, so a default-initialized value reads as Non.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum BooleenNullable
    {
        Non = 0,
        Oui = 1
    }
}
