/*
 * Eighteen contract processing statuses numbered 0 to 17 without gaps; Null at 0 is the default
 * and is distinct from Vide at 16.
 */
namespace Lorsalin.Bdd.Idylle365.References.Enums
{
    public enum StatutContrat
    {
        Null = 0,
        AnomalieIntegration = 1,
        EnAttenteAp = 2,
        EnAttenteEnregistrement = 3,
        EnAttenteEnvoiArgos = 4,
        EnAttenteRetourArgos = 5,
        ErreurTraitementInterne = 6,
        Impaye = 7,
        NonTraiteTersea = 8,
        PieceManquanteAp = 9,
        PieceManquanteContrat = 10,
        Promesse = 11,
        /// <summary>
        /// The two date-based resiliation statuses differ only in the event part: 12 without an
        /// event and 13 with one.
        /// </summary>
        ResiliationDateSansEvenement = 12,
        ResiliationDateAvecEvenement = 13,
        ResiliationEcheance = 14,
        VehiculeRenduAuConcessionnaire = 15,
        Vide = 16,
        Annule = 17
    }
}
