/*
 * Four request origins numbered 1 to 4; the default 0 matches none of them.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum OrigineSollicitationClient
    {
        PhoneCall = 1,
        Email = 2,
        Task = 3,
        Letter = 4
    }
}
