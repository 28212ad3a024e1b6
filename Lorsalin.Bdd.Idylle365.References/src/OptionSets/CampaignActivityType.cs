/*
 * Eight campaign activity types numbered 1 to 8 in declaration order; none is 0, so a
 * default-initialized value is not one of the named types.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum CampaignActivityType
    {
        Research = 1,
        ContentPreparation = 2,
        TargetMarketingListCreation = 3,
        LeadQualification = 4,
        ContentDistribution = 5,
        DirectInitialContact = 6,
        DirectFollowUpContact = 7,
        ReminderDistribution = 8
    }
}
