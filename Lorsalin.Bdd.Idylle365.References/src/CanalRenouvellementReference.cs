/*
 * Translates renewal-channel records between their fixed GUID strings and the CanalRenouvellement
 * enum, in both directions. Each channel has one uppercase GUID constant. GetEnumValue matches an
 * incoming Guid's text against those constants, and GetGuidValue parses the paired constant back
 * into a Guid. Both switches list the same eleven pairs, which is what lets a listed Guid or
 * member round-trip unchanged. Neither method keeps state, and any value outside the listed pairs
 * throws ArgumentOutOfRangeException.
 */
using System;
using Lorsalin.Bdd.Idylle365.References.Enums;

namespace Lorsalin.Bdd.Idylle365.References
{
    public static class CanalRenouvellementReference
    {
        /// <summary>
        /// Each constant must stay uppercase and hyphenated, without braces, because GetEnumValue
        /// compares it with the upper-cased text of a Guid; a lowercase or braced constant would
        /// never match. Being const, these strings can serve as case labels, and two equal values
        /// would be rejected at compile time as duplicate labels.
        /// </summary>
        public const string RenouveleViaEspaceClientId = "937AE869-A8B4-E711-9AC5-005056A41D51";
        public const string SouscriptionDistributeurId = "987AE869-A8B4-E711-9AC5-005056A41D51";
        public const string SouscriptionVenteDirecteId = "9B7AE869-A8B4-E711-9AC5-005056A41D51";
        public const string RenouveleViaEspaceClientsModeAccompagneParTelephoneId = "9E7AE869-A8B4-E711-9AC5-005056A41D51";
        public const string RenouveleViaTelId = "A27AE869-A8B4-E711-9AC5-005056A41D51";
        public const string RenouveleViaR1Id = "A67AE869-A8B4-E711-9AC5-005056A41D51";
        public const string RenouveleViaR2PId = "A97AE869-A8B4-E711-9AC5-005056A41D51";
        public const string RenouveleAutomatiquementParSystemeId = "AD7AE869-A8B4-E711-9AC5-005056A41D51";
        public const string RenouveleViaR2Id = "B17AE869-A8B4-E711-9AC5-005056A41D51";
        public const string RenouveleViaRelanceChequeId = "B57AE869-A8B4-E711-9AC5-005056A41D51";
        public const string RenouveleViaCouponId = "BD7AE869-A8B4-E711-9AC5-005056A41D51";

        public static CanalRenouvellement GetEnumValue(Guid id)
        {
            // Guid.ToString() yields lowercase hex in the hyphenated 36-character form, so
            // upper-casing is what lets it equal the constants. For example, a Guid whose text is
            // "937ae869-a8b4-e711-9ac5-005056a41d51" becomes RenouveleViaEspaceClientId and
            // returns RenouveleViaEspaceClients.
            switch (id.ToString().ToUpper())
            {
                case RenouveleViaEspaceClientId: return CanalRenouvellement.RenouveleViaEspaceClients;
                case SouscriptionDistributeurId: return CanalRenouvellement.SouscriptionDistributeur;
                case SouscriptionVenteDirecteId: return CanalRenouvellement.SouscriptionVenteDirecte;
                case RenouveleViaEspaceClientsModeAccompagneParTelephoneId: return CanalRenouvellement.RenouveleViaEspaceClientsModeAccompagneParTelephone;
                case RenouveleViaTelId: return CanalRenouvellement.RenouveleViaTel;
                case RenouveleViaR1Id: return CanalRenouvellement.RenouveleViaR1;
                case RenouveleViaR2PId: return CanalRenouvellement.RenouveleViaR2P;
                case RenouveleAutomatiquementParSystemeId: return CanalRenouvellement.RenouveleAutomatiquementParSysteme;
                case RenouveleViaR2Id: return CanalRenouvellement.RenouveleViaR2;
                case RenouveleViaRelanceChequeId: return CanalRenouvellement.RenouveleViaRelanceCheque;
                case RenouveleViaCouponId: return CanalRenouvellement.RenouveleViaCoupon;
                // A Guid that matches none of the eleven constants throws, and the exception
                // carries that Guid as its actual value.
                default: throw new ArgumentOutOfRangeException(nameof(id), id, null);
            }
        }

        /// <summary>
        /// Builds a new Guid from the paired constant on each call. Passing that result to
        /// GetEnumValue gives back the same enum member.
        /// </summary>
        public static Guid GetGuidValue(CanalRenouvellement canalRenouvellement)
        {
            switch (canalRenouvellement)
            {
                case CanalRenouvellement.RenouveleViaEspaceClients: return new Guid(RenouveleViaEspaceClientId);
                case CanalRenouvellement.SouscriptionDistributeur: return new Guid(SouscriptionDistributeurId);
                case CanalRenouvellement.SouscriptionVenteDirecte: return new Guid(SouscriptionVenteDirecteId);
                case CanalRenouvellement.RenouveleViaEspaceClientsModeAccompagneParTelephone: return new Guid(RenouveleViaEspaceClientsModeAccompagneParTelephoneId);
                case CanalRenouvellement.RenouveleViaTel: return new Guid(RenouveleViaTelId);
                case CanalRenouvellement.RenouveleViaR1: return new Guid(RenouveleViaR1Id);
                case CanalRenouvellement.RenouveleViaR2P: return new Guid (RenouveleViaR2PId);
                case CanalRenouvellement.RenouveleAutomatiquementParSysteme: return new Guid(RenouveleAutomatiquementParSystemeId);
                case CanalRenouvellement.RenouveleViaR2: return new Guid(RenouveleViaR2Id);
                case CanalRenouvellement.RenouveleViaRelanceCheque: return new Guid(RenouveleViaRelanceChequeId);
                case CanalRenouvellement.RenouveleViaCoupon: return new Guid(RenouveleViaCouponId);
                // Reached by an integer cast to CanalRenouvellement that is not one of the handled
                // members, or by a member added to the enum without a case here.
                default: throw new ArgumentOutOfRangeException(nameof(canalRenouvellement), canalRenouvellement, null);
            }
        }
    }
}
