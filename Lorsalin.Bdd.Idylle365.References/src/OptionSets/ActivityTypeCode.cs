/*
 * Maps four activity kinds to fixed codes; Lettre (4207) is declared after Telephone (4210), so
 * declaration order is not numeric order.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum ActivityTypeCode
    {
        Email = 4202,
        Telephone = 4210,
        Lettre = 4207,
        CampaignActivity = 4402
    }
}
