/*
 * Four retention outcomes, 0 to 3, where Null is the default and EnReflexion is 3.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum ActionRetention
    {
        Null = 0,
        Retenu = 1,
        Resilie = 2,
        EnReflexion = 3
    }
}
