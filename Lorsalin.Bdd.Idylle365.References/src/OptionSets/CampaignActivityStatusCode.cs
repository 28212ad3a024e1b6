/*
 * Seven campaign activity statuses numbered 0 to 6; InProgress is 0 and therefore the default
 * value.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum CampaignActivityStatusCode
    {
        InProgress = 0,
        Proposed = 1,
        Closed = 2,
        Canceled = 3,
        Pending = 4,
        SystemAborted = 5,
        Completed = 6
    }
}
