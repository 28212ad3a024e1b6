/*
 * Lists 34 request reasons numbered 0 to 33 without gaps, in nearly alphabetical order; since each
 * number is explicit, a new reason needs an unused number such as 34 wherever it is placed in the
 * list.
 */
namespace Lorsalin.Bdd.Idylle365.References.Enums
{
    public enum MotifSollicitation
    {
        Null = 0,
        AnnulationContrat = 1,
        AppliClubLorsalin = 2,
        /// <summary>
        /// Autre (3) and SansMotif (28) are separate values, so a check for one does not match the
        /// other.
        /// </summary>
        Autre = 3,
        AutreProduitConcession = 4,
        Avantages = 5,
        Deces = 6,
        DecouverteLorsalin = 7,
        DejaBienAssure = 8,
        EspaceMembre = 9,
        EvenementVie = 10,
        Garanties = 11,
        GravageRfid = 12,
        InfoResiliation = 13,
        InsastisfactionServiceLorsalin = 14,
        InsastisfactionServicePartenaire = 15,
        MauvaiseComprehensionVob2C = 16,
        MauvaiseInformationConcession = 17,
        MiseSousCuratelle = 18,
        Paiement = 19,
        PasUtile = 20,
        PrixEleve = 21,
        PrixTropEleve = 22,
        Recouvrement = 23,
        RefusGarantie = 24,
        ResiliationDossierComplet = 25,
        Renouvellement = 26,
        Roole = 27,
        SansMotif = 28,
        SinistrePerteTotale = 29,
        SinistreVehiculeVole = 30,
        VenteVehicule = 31,
        VoB2C = 32,
        Wetrak = 33
    }
}
