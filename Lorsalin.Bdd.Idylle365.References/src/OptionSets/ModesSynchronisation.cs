/*
 * Three synchronisation modes; Ignore is 0, so an unset value reads as Ignore.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum ModesSynchronisation
    {
        Ignore = 0,
        Synchronise = 1,
        Force = 2
    }
}
