/*
 * Six campaign statuses numbered 0 to 5; Proposed is 0, so an unset value reads as Proposed.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum CampaignStatusCode
    {
        Proposed = 0,
        ReadyToLaunch = 1,
        Launched = 2,
        Completed = 3,
        Canceled = 4,
        Suspended = 5
    }
}
