/*
 * Maps vehicle-state records between fixed GUID strings and the EtatVehicule enum in both
 * directions. GetEnumValue matches a Guid's upper-cased text against nine constants, and
 * GetGuidValue parses the paired constant back. Both switches hold the same pairs, so listed
 * values round-trip.
 */
using System;
using Lorsalin.Bdd.Idylle365.References.Enums;

namespace Lorsalin.Bdd.Idylle365.References
{
    public static class EtatVehiculeReference
    {
        /// <summary>
        /// The declaration order is unrelated to the enum's order; each member is tied to its GUID
        /// only through the two switches below. The constants must stay uppercase and hyphenated to
        /// match the text built in GetEnumValue.
        /// </summary>
        public const string DecouverteId = "997AE869-A8B4-E711-9AC5-005056A41D51";
        public const string DemonstrationId = "BF7AE869-A8B4-E711-9AC5-005056A41D51";
        public const string EnAttenteAAAId = "A47AE869-A8B4-E711-9AC5-005056A41D51";
        public const string EnAttenteSaisieManuelleId = "A87AE869-A8B4-E711-9AC5-005056A41D51";
        public const string EnCirculationId = "AF7AE869-A8B4-E711-9AC5-005056A41D51";
        public const string EpaveId = "B97AE869-A8B4-E711-9AC5-005056A41D51";
        public const string NonRenseigneId = "B37AE869-A8B4-E711-9AC5-005056A41D51";
        public const string RestitueParValviviaId = "C27AE869-A8B4-E711-9AC5-005056A41D51";
        public const string VoleId = "AB7AE869-A8B4-E711-9AC5-005056A41D51";

        public static EtatVehicule GetEnumValue(Guid id)
        {
            // A Guid whose text is "af7ae869-a8b4-e711-9ac5-005056a41d51" is upper-cased into
            // EnCirculationId and returns EnCirculation.
            switch (id.ToString().ToUpper())
            {
                case DecouverteId: return EtatVehicule.Decouverte;
                case DemonstrationId: return EtatVehicule.Demonstration;
                case EnAttenteAAAId: return EtatVehicule.EnAttenteAAA;
                case EnAttenteSaisieManuelleId: return EtatVehicule.EnAttenteSaisieManuelle;
                case EnCirculationId: return EtatVehicule.EnCirculation;
                case EpaveId: return EtatVehicule.Epave;
                case NonRenseigneId: return EtatVehicule.NonRenseigne;
                case RestitueParValviviaId: return EtatVehicule.RestitueParValvivia;
                case VoleId: return EtatVehicule.Vole;
                // A Guid outside the nine constants throws rather than mapping to NonRenseigne.
                default: throw new ArgumentOutOfRangeException(nameof(id), id, null);
            }
        }

        /// <summary>
        /// Parses the paired constant into a new Guid. GetEnumValue applied to that result returns
        /// the same member.
        /// </summary>
        public static Guid GetGuidValue(EtatVehicule etatvehicule)
        {
            switch (etatvehicule)
            {
                case EtatVehicule.Decouverte: return new Guid(DecouverteId);
                case EtatVehicule.Demonstration: return new Guid(DemonstrationId);
                case EtatVehicule.EnAttenteAAA: return new Guid(EnAttenteAAAId);
                case EtatVehicule.EnAttenteSaisieManuelle: return new Guid(EnAttenteSaisieManuelleId);
                case EtatVehicule.EnCirculation: return new Guid(EnCirculationId);
                case EtatVehicule.Epave: return new Guid(EpaveId);
                case EtatVehicule.NonRenseigne: return new Guid(NonRenseigneId);
                case EtatVehicule.RestitueParValvivia: return new Guid(RestitueParValviviaId);
                case EtatVehicule.Vole: return new Guid(VoleId);
                // Reached by unhandled values, such as an integer cast to EtatVehicule, or a
                // member added to the enum without a case here.
                default: throw new ArgumentOutOfRangeException(nameof(etatvehicule), etatvehicule, null);
            }
        }
    }
}
