/*
 * Converts between the seventeen contract-status record ids and the StatutContrat enum. Each
 * status has one uppercase Guid string constant. GetEnumValue upper-cases the incoming Guid's text
 * and returns the member whose constant matches, and GetGuidValue parses the constant for a given
 * member. Because both switches list the same seventeen pairs, converting either way and back
 * returns the starting value. The class keeps no state. An id or enum value outside the list
 * throws ArgumentOutOfRangeException, so an added status needs a constant and a case in each
 * method.
 */
using System;
using Lorsalin.Bdd.Idylle365.References.Enums;

namespace Lorsalin.Bdd.Idylle365.References
{
    public static class StatutContratReference
    {
        /// <summary>
        /// The ids must stay in the same text form that Guid.ToString().ToUpper() produces, because
        /// GetEnumValue compares strings and a lowercase constant would never match. As const
        /// fields, they are compiled into callers, so changing a value needs those callers rebuilt.
        /// </summary>
        public const string AnomalieIntegrationId = "387BE869-A8B4-E711-9AC5-005056A41D51";
        public const string EnAttenteApId = "3D7BE869-A8B4-E711-9AC5-005056A41D51";
        public const string EnAttenteEnregistrementId = "3F7BE869-A8B4-E711-9AC5-005056A41D51";
        public const string EnAttenteEnvoiArgosId = "417BE869-A8B4-E711-9AC5-005056A41D51";
        public const string EnAttenteRetourArgosId = "437BE869-A8B4-E711-9AC5-005056A41D51";
        public const string ErreurTraitementInterneId = "447BE869-A8B4-E711-9AC5-005056A41D51";
        public const string ImpayeId = "477BE869-A8B4-E711-9AC5-005056A41D51";
        public const string NonTraiteTerseaId = "4A7BE869-A8B4-E711-9AC5-005056A41D51";
        public const string PieceManquanteApId = "4C7BE869-A8B4-E711-9AC5-005056A41D51";
        public const string PieceManquanteContratId = "4E7BE869-A8B4-E711-9AC5-005056A41D51";
        public const string PromesseId = "517BE869-A8B4-E711-9AC5-005056A41D51";
        /// <summary>
        /// The two resiliation statuses have separate ids. The switches list them in the reverse
        /// order of these constants, which has no effect because each case is an exact match.
        /// </summary>
        public const string ResiliationDateAvecEvenementId = "547BE869-A8B4-E711-9AC5-005056A41D51";
        public const string ResiliationDateSansEvenementId = "567BE869-A8B4-E711-9AC5-005056A41D51";
        public const string ResiliationEcheanceId = "587BE869-A8B4-E711-9AC5-005056A41D51";
        public const string VehiculeRenduAuConcessionnaireId = "5B7BE869-A8B4-E711-9AC5-005056A41D51";
        /// <summary>
        /// This VideId is distinct from MotifStatutReference.VideId and holds another id, so it
        /// must be referred to through this class to get the contract status.
        /// </summary>
        public const string VideId = "5D7BE869-A8B4-E711-9AC5-005056A41D51";
        /// <summary>
        /// AnnuleId differs from the other ids in every group, so it cannot be matched by any
        /// shared prefix; only full-string equality maps it to StatutContrat.Annule.
        /// </summary>
        public const string AnnuleId = "0ED6BF22-B1D0-EA11-8636-005056B0AF88";

        /// <summary>
        /// Maps a contract-status record id to its enum member. For example, a Guid whose
        /// upper-cased text equals ImpayeId returns StatutContrat.Impaye. An id outside the
        /// seventeen constants is not mapped to Vide but throws.
        /// </summary>
        public static StatutContrat GetEnumValue(Guid id)
        {
            // Guid.ToString() gives lowercase hyphenated text, so ToUpper is required before
            // comparing. A string switch refuses duplicate labels at compile time, which keeps
            // every status id distinct.
            switch (id.ToString().ToUpper())
            {
                case AnomalieIntegrationId:
                    return StatutContrat.AnomalieIntegration;
                case EnAttenteApId:
                    return StatutContrat.EnAttenteAp;
                case EnAttenteEnregistrementId:
                    return StatutContrat.EnAttenteEnregistrement;
                case EnAttenteEnvoiArgosId:
                    return StatutContrat.EnAttenteEnvoiArgos;
                case EnAttenteRetourArgosId:
                    return StatutContrat.EnAttenteRetourArgos;
                case ErreurTraitementInterneId:
                    return StatutContrat.ErreurTraitementInterne;
                case ImpayeId:
                    return StatutContrat.Impaye;
                case NonTraiteTerseaId:
                    return StatutContrat.NonTraiteTersea;
                case PieceManquanteApId:
                    return StatutContrat.PieceManquanteAp;
                case PieceManquanteContratId:
                    return StatutContrat.PieceManquanteContrat;
                case PromesseId:
                    return StatutContrat.Promesse;
                case ResiliationDateSansEvenementId:
                    return StatutContrat.ResiliationDateSansEvenement;
                case ResiliationDateAvecEvenementId:
                    return StatutContrat.ResiliationDateAvecEvenement;
                case ResiliationEcheanceId:
                    return StatutContrat.ResiliationEcheance;
                case VehiculeRenduAuConcessionnaireId:
                    return StatutContrat.VehiculeRenduAuConcessionnaire;
                case VideId:
                    return StatutContrat.Vide;
                case AnnuleId:
                    return StatutContrat.Annule;
                default:
                    // The exception reports the unmatched Guid as its actual value, which helps
                    // identify a record whose status has no enum member.
                    throw new ArgumentOutOfRangeException(nameof(id), id, null);
            }
        }

        /// <summary>
        /// Returns the record id for a contract status by parsing its constant on each call. The
        /// result always upper-cases back to the same constant, so GetEnumValue returns the member
        /// that was passed in.
        /// </summary>
        public static Guid GetGuidValue(StatutContrat statutContrat)
        {
            switch (statutContrat)
            {
                case StatutContrat.AnomalieIntegration:
                    return new Guid(AnomalieIntegrationId);
                case StatutContrat.EnAttenteAp:
                    return new Guid(EnAttenteApId);
                case StatutContrat.EnAttenteEnregistrement:
                    return new Guid(EnAttenteEnregistrementId);
                case StatutContrat.EnAttenteEnvoiArgos:
                    return new Guid(EnAttenteEnvoiArgosId);
                case StatutContrat.EnAttenteRetourArgos:
                    return new Guid(EnAttenteRetourArgosId);
                case StatutContrat.ErreurTraitementInterne:
                    return new Guid(ErreurTraitementInterneId);
                case StatutContrat.Impaye:
                    return new Guid(ImpayeId);
                case StatutContrat.NonTraiteTersea:
                    return new Guid(NonTraiteTerseaId);
                case StatutContrat.PieceManquanteAp:
                    return new Guid(PieceManquanteApId);
                case StatutContrat.PieceManquanteContrat:
                    return new Guid(PieceManquanteContratId);
                case StatutContrat.Promesse:
                    return new Guid(PromesseId);
                case StatutContrat.ResiliationDateSansEvenement:
                    return new Guid(ResiliationDateSansEvenementId);
                case StatutContrat.ResiliationDateAvecEvenement:
                    return new Guid(ResiliationDateAvecEvenementId);
                case StatutContrat.ResiliationEcheance:
                    return new Guid(ResiliationEcheanceId);
                case StatutContrat.VehiculeRenduAuConcessionnaire:
                    return new Guid(VehiculeRenduAuConcessionnaireId);
                case StatutContrat.Vide:
                    return new Guid(VideId);
                case StatutContrat.Annule:
                    return new Guid(AnnuleId);
                default:
                    // An enum value with no case, such as an integer cast to StatutContrat, ends
                    // here rather than returning an empty Guid.
                    throw new ArgumentOutOfRangeException(nameof(statutContrat), statutContrat, null);
            }
        }
    }
}
