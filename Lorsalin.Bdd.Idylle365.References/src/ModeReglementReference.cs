/*
 * Maps payment-method records between fixed GUID strings and the ModeReglement enum in both
 * directions. The constants carry the same names as the enum members, without an Id suffix.
 * GetGuidValue uses Guid.Parse rather than the Guid constructor; both accept the hyphenated form
 * stored here.
 */
using System;
using Lorsalin.Bdd.Idylle365.References.Enums;

namespace Lorsalin.Bdd.Idylle365.References
{
    public class ModeReglementReference
    {
        /// <summary>
        /// Kept uppercase and hyphenated so the upper-cased Guid text in GetEnumValue can match
        /// them exactly.
        /// </summary>
        public const string CarteBancaireAnnuelle = "7F7BE869-A8B4-E711-9AC5-005056A41D51";
        public const string CarteBancaireMensuelle = "8F7BE869-A8B4-E711-9AC5-005056A41D51";
        public const string PrelevementAnnuel = "9E7BE869-A8B4-E711-9AC5-005056A41D51";
        public const string PrelevementMensuel = "8B7BE869-A8B4-E711-9AC5-005056A41D51";
        public const string Cheque = "727BE869-A8B4-E711-9AC5-005056A41D51";
        public const string PrelevementOneShot = "BDB830B9-A869-E811-9ACB-0050568CD8DF";

        public static ModeReglement GetEnumValue(Guid id)
        {
            // ToUpper aligns the lowercase output of Guid.ToString() with the uppercase constants
            // before the string switch. For example, "727be869-a8b4-e711-9ac5-005056a41d51"
            // becomes Cheque.
            switch (id.ToString().ToUpper())
            {
                case CarteBancaireAnnuelle: return ModeReglement.CarteBancaireAnnuelle;
                case CarteBancaireMensuelle: return ModeReglement.CarteBancaireMensuelle;
                case PrelevementAnnuel: return ModeReglement.PrelevementAnnuel;
                case PrelevementMensuel: return ModeReglement.PrelevementMensuel;
                case Cheque: return ModeReglement.Cheque;
                case PrelevementOneShot: return ModeReglement.PrelevementOneShot;
                default:
                    // A Guid outside the six constants throws, carrying that Guid as the
                    // exception's actual value.
                    throw new ArgumentOutOfRangeException(nameof(id), id, null);
            }
        }

        public static Guid GetGuidValue(ModeReglement modeReglement)
        {
            switch (modeReglement)
            {
                case ModeReglement.CarteBancaireAnnuelle: return Guid.Parse(CarteBancaireAnnuelle);
                case ModeReglement.CarteBancaireMensuelle: return Guid.Parse(CarteBancaireMensuelle);
                case ModeReglement.PrelevementAnnuel: return Guid.Parse(PrelevementAnnuel);
                case ModeReglement.PrelevementMensuel: return Guid.Parse(PrelevementMensuel);
                case ModeReglement.Cheque: return Guid.Parse(Cheque);
                case ModeReglement.PrelevementOneShot: return Guid.Parse(PrelevementOneShot);
                // Reached by unhandled values, such as an integer cast to ModeReglement.
                default: throw new ArgumentOutOfRangeException(nameof(modeReglement), modeReglement, null);
            }
        }
    }
}
