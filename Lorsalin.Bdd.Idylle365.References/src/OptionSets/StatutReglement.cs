/*
 * Twenty-two settlement statuses numbered 0 to 21 without gaps, with Null at 0.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum StatutReglement
    {
        Null = 0,
        Regle = 1,
        Annule = 2,
        Refuse = 3,
        IncompletInvalide = 4,
        AVenir = 5,
        EnCours = 6,
        /// <summary>
        /// Impaye (7) is a single value; AnnuleImpaye (14), ImpayeSuiteARegul (18) and ImpayeManuel
        /// (19) are separate, so a test for Impaye misses them.
        /// </summary>
        Impaye = 7,
        Solde = 8,
        ARegulariser = 9,
        Regularise = 10,
        AnnuleResilie = 11,
        RegularisationEnCours = 12,
        ARembourser = 13,
        AnnuleImpaye = 14,
        AnnuleChangeMp = 15,
        Repris = 16,
        Rembourse = 17,
        ImpayeSuiteARegul = 18,
        ImpayeManuel = 19,
        Offert = 20,
        OffertResilie = 21
    }
}
