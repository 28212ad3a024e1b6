/*
 * Two queue item statuses, 1 and 2; no member is 0, the default.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum QueueItemStatusCode
    {
        Active = 1,
        Inactive = 2
    }
}
