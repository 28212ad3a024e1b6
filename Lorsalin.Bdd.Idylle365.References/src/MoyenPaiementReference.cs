/*
 * Maps the three payment-method record ids to the MoyenPaiement enum and back. Constants hold ids
 * in uppercase hyphenated text, so a Guid is converted with ToString().ToUpper() before matching.
 * Unlisted values throw ArgumentOutOfRangeException.
 */
using System;
using Lorsalin.Bdd.Idylle365.References.Enums;

namespace Lorsalin.Bdd.Idylle365.References
{
    public static class MoyenPaiementReference
    {
        public const string CarteBancaireId = "957AE869-A8B4-E711-9AC5-005056A41D51";
        public const string PrelevementId = "AA7AE869-A8B4-E711-9AC5-005056A41D51";
        public const string ChequeId = "977AE869-A8B4-E711-9AC5-005056A41D51";

        /// <summary>
        /// Returns CarteBancaire, Prelevement or Cheque for their matching id. Any other Guid
        /// throws rather than yielding a default payment method.
        /// </summary>
        public static MoyenPaiement GetEnumValue(Guid id)
        {
            switch (id.ToString().ToUpper())
            {
                case CarteBancaireId:
                    return MoyenPaiement.CarteBancaire;
                case PrelevementId:
                    return MoyenPaiement.Prelevement;
                case ChequeId:
                    return MoyenPaiement.Cheque;
                default:
                    throw new ArgumentOutOfRangeException(nameof(id), id, null);
            }
        }

        /// <summary>
        /// Parses the matching constant with new Guid, so each call returns an id that GetEnumValue
        /// maps straight back. Other enum values throw.
        /// </summary>
        public static Guid GetGuidValue(MoyenPaiement moyenPaiement)
        {
            switch (moyenPaiement)
            {
                case MoyenPaiement.CarteBancaire:
                    return new Guid(CarteBancaireId);
                case MoyenPaiement.Prelevement:
                    return new Guid(PrelevementId);
                case MoyenPaiement.Cheque:
                    return new Guid(ChequeId);
                default:
                    throw new ArgumentOutOfRangeException(nameof(moyenPaiement), moyenPaiement, null);
            }
        }
    }
}
