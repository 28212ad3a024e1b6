/*
 * Channel codes in which Letter and Lettre both equal 3 and Fax and Sms both equal 5, so each pair
 * compares equal and either name may come back from ToString.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum CampaignActivityChannel
    {
        Phone = 1,
        Appointment = 2,
        Letter = 3,
        Lettre = 3,
        Fax = 5,
        Sms = 5,
        Email = 7,
        Other = 9
    }
}
