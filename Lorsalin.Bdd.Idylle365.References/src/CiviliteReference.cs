/*
 * Maps civility records between their fixed GUID strings and the Civilite enum in both directions.
 * It uses the same upper-cased string match and per-call Guid parsing as the other reference
 * classes.
 */
using System;
using Lorsalin.Bdd.Idylle365.References.Enums;

namespace Lorsalin.Bdd.Idylle365.References
{
    public static class CiviliteReference
    {
        public const string MonsieurId = "BC7AE869-A8B4-E711-9AC5-005056A41D51";
        public const string MadameId = "C17AE869-A8B4-E711-9AC5-005056A41D51";
        public const string MademoiselleId = "B47AE869-A8B4-E711-9AC5-005056A41D51";
        public const string SocieteId = "B07AE869-A8B4-E711-9AC5-005056A41D51";
        public const string InconnuId = "AC7AE869-A8B4-E711-9AC5-005056A41D51";
        public const string MadameMonsieurId = "967AE869-A8B4-E711-9AC5-005056A41D51";

        public static Civilite GetEnumValue(Guid id)
        {
            // Upper-casing the Guid text is required because the constants are uppercase. The case
            // order here differs from GetGuidValue, which has no effect because each label is
            // matched exactly.
            switch (id.ToString().ToUpper())
            {
                case MonsieurId: return Civilite.Monsieur;
                case MadameId: return Civilite.Madame;
                case MademoiselleId: return Civilite.Mademoiselle;
                case SocieteId: return Civilite.Societe;
                case MadameMonsieurId: return Civilite.MadameMonsieur;
                case InconnuId: return Civilite.Inconnu;
                // A Guid outside the six constants throws instead of falling back to Inconnu.
                default: throw new ArgumentOutOfRangeException(nameof(id), id, null);
            }
        }

        public static Guid GetGuidValue(Civilite civilite)
        {
            switch (civilite)
            {
                case Civilite.Monsieur: return new Guid(MonsieurId);
                case Civilite.Madame: return new Guid(MadameId);
                case Civilite.Mademoiselle: return new Guid(MademoiselleId);
                case Civilite.Societe: return new Guid(SocieteId);
                case Civilite.Inconnu: return new Guid(InconnuId);
                case Civilite.MadameMonsieur: return new Guid(MadameMonsieurId);
                // A value outside the six listed members, such as an out-of-range integer cast to
                // Civilite, throws rather than returning a default Guid.
                default: throw new ArgumentOutOfRangeException(nameof(civilite), civilite, null);
            }
        }
    }
}
