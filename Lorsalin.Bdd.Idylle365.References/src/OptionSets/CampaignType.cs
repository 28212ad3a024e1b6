/*
 * Five campaign types numbered 1 to 5, with no member at the default 0.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum CampaignType
    {
        Advertisement = 1,
        DirectMarketing = 2,
        Event = 3,
        CoBranding = 4,
        Other = 5
    }
}
