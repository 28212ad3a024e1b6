/*
 * Translates the eight tracking-box status record ids to the StatutBoitier enum and back. A Guid
 * is turned into uppercase hyphenated text and compared with the constants, and an enum member is
 * turned into a Guid by parsing its constant. Both switches list the same eight pairs, so
 * converting one way and back gives the original value. No state is kept, and an unlisted value in
 * either direction throws ArgumentOutOfRangeException.
 */
using System;
using Lorsalin.Bdd.Idylle365.References.Enums;

namespace Lorsalin.Bdd.Idylle365.References
{
    public static class StatutBoitierReference
    {
        /// <summary>
        /// The constants differ mostly in their first group of digits, so a single changed
        /// character maps a status to a different member or to no member at all.
        /// </summary>
        public const string ActifId = "CB7CE869-A8B4-E711-9AC5-005056A41D51";
        public const string AlerteId = "D87CE869-A8B4-E711-9AC5-005056A41D51";
        /// <summary>
        /// AlerteHigh, AlerteLow and AlerteMedium each have their own id and enum member. Nothing
        /// here groups them under Alerte, so code that tests for Alerte does not match them.
        /// </summary>
        public const string AlerteHighId = "DB7CE869-A8B4-E711-9AC5-005056A41D51";
        public const string AlerteLowId = "DE7CE869-A8B4-E711-9AC5-005056A41D51";
        public const string AlerteMediumId = "E07CE869-A8B4-E711-9AC5-005056A41D51";
        public const string HsId = "E37CE869-A8B4-E711-9AC5-005056A41D51";
        public const string InactifId = "E67CE869-A8B4-E711-9AC5-005056A41D51";
        public const string ResilieId = "E87CE869-A8B4-E711-9AC5-005056A41D51";

        /// <summary>
        /// Returns one of the eight members whose constant equals the upper-cased id text. Any Guid
        /// outside those eight throws instead of mapping to Inactif or another fallback.
        /// </summary>
        public static StatutBoitier GetEnumValue(Guid id)
        {
            // ToUpper is needed because Guid.ToString() yields lowercase hex while the constants
            // are uppercase.
            switch (id.ToString().ToUpper())
            {
                case ActifId:
                    return StatutBoitier.Actif;
                case AlerteId:
                    return StatutBoitier.Alerte;
                case AlerteHighId:
                    return StatutBoitier.AlerteHigh;
                case AlerteLowId:
                    return StatutBoitier.AlerteLow;
                case AlerteMediumId:
                    return StatutBoitier.AlerteMedium;
                case HsId:
                    return StatutBoitier.Hs;
                case InactifId:
                    return StatutBoitier.Inactif;
                case ResilieId:
                    return StatutBoitier.Resilie;
                default:
                    throw new ArgumentOutOfRangeException(nameof(id), id, null);
            }
        }

        /// <summary>
        /// Parses the constant that belongs to the given status. Any value without a case throws,
        /// so callers must pass one of the eight named members.
        /// </summary>
        public static Guid GetGuidValue(StatutBoitier statutBoitier)
        {
            switch (statutBoitier)
            {
                case StatutBoitier.Actif:
                    return new Guid(ActifId);
                case StatutBoitier.Alerte:
                    return new Guid(AlerteId);
                case StatutBoitier.AlerteHigh:
                    return new Guid(AlerteHighId);
                case StatutBoitier.AlerteLow:
                    return new Guid(AlerteLowId);
                case StatutBoitier.AlerteMedium:
                    return new Guid(AlerteMediumId);
                case StatutBoitier.Hs:
                    return new Guid(HsId);
                case StatutBoitier.Inactif:
                    return new Guid(InactifId);
                case StatutBoitier.Resilie:
                    return new Guid(ResilieId);
                default:
                    throw new ArgumentOutOfRangeException(nameof(statutBoitier), statutBoitier, null);
            }
        }
    }
}
