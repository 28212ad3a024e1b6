/*
 * Four member-area skins numbered 0 to 3, with Null as the default 0.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum SkinEspaceMembre
    {
        Null = 0,
        Club = 1,
        JALVANEX = 2,
        Zalletec = 3
    }
}
