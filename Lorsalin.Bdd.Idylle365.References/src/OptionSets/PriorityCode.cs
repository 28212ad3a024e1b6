/*
 * Three priorities numbered 0 to 2 in rising order, with Low as the default 0.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum PriorityCode
    {
        Low = 0,
        Normal = 1,
        High = 2
    }
}
