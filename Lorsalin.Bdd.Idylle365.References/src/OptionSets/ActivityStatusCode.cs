/*
 * Four activity statuses numbered 1 to 4; no member is 0, so a default value matches none of them.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum ActivityStatusCode
    {
        Open = 1,
        Completed = 2,
        Canceled = 3,
        Scheduled = 4
    }
}
