/*
 * Two communication channels, Email at 1 and Lettre at 2; the default 0 has no name.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum CanalCommunication
    {
        Email = 1,
        Lettre = 2
    }
}
