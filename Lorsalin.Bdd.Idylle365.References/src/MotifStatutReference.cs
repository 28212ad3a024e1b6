/*
 * Converts between the two status-reason record ids and the MotifStatut enum. Ids are compared as
 * uppercase hyphenated strings, parsed back with new Guid, and anything unlisted throws
 * ArgumentOutOfRangeException in either direction.
 */
using System;
using Lorsalin.Bdd.Idylle365.References.Enums;

namespace Lorsalin.Bdd.Idylle365.References
{
    public static class MotifStatutReference
    {
        public const string VideId = "527CE869-A8B4-E711-9AC5-005056A41D51";
        public const string SuiteARecouvrementId = "7D7CE869-A8B4-E711-9AC5-005056A41D51";

        /// <summary>
        /// Upper-cases id.ToString() so it can match the constants, and returns Vide or
        /// SuiteARecouvrement. Any other Guid throws.
        /// </summary>
        public static MotifStatut GetEnumValue(Guid id)
        {
            switch (id.ToString().ToUpper())
            {
                case VideId:
                    return MotifStatut.Vide;
                case SuiteARecouvrementId:
                    return MotifStatut.SuiteARecouvrement;
                default:
                    throw new ArgumentOutOfRangeException(nameof(id), id, null);
            }
        }

        /// <summary>
        /// Inverse of GetEnumValue for its two members. Any other MotifStatut value throws instead
        /// of returning a default Guid.
        /// </summary>
        public static Guid GetGuidValue(MotifStatut motifStatut)
        {
            switch (motifStatut)
            {
                case MotifStatut.Vide:
                    return new Guid(VideId);
                case MotifStatut.SuiteARecouvrement:
                    return new Guid(SuiteARecouvrementId);
                default:
                    throw new ArgumentOutOfRangeException(nameof(motifStatut), motifStatut, null);
            }
        }
    }
}
