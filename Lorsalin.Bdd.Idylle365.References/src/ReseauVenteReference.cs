/*
 * Converts between the four sales-network record ids and the ReseauVente enum. Ids are matched as
 * uppercase hyphenated strings, and enum members are turned back into Guids by parsing the same
 * constants, so the two methods stay exact inverses. Anything not listed throws
 * ArgumentOutOfRangeException.
 */
using System;
using Lorsalin.Bdd.Idylle365.References.Enums;

namespace Lorsalin.Bdd.Idylle365.References
{
    public static class ReseauVenteReference
    {
        public const string VenteDistanceId = "947AE869-A8B4-E711-9AC5-005056A41D51";
        public const string VenteReseauId = "9C7AE869-A8B4-E711-9AC5-005056A41D51";
        public const string DossierCompletVenteReseauId = "9F7AE869-A8B4-E711-9AC5-005056A41D51";
        /// <summary>
        /// EcommerceId has a different last group of digits from the other three ids, so only exact
        /// full-string matching tells them apart.
        /// </summary>
        public const string EcommerceId = "B147A2BA-22CA-E711-9AC6-005056A41D51";

        /// <summary>
        /// Case labels are exact string matches, so their order, which differs from the order of
        /// the constants, has no effect on the result. An unknown id throws.
        /// </summary>
        public static ReseauVente GetEnumValue(Guid id)
        {
            switch (id.ToString().ToUpper())
            {
                case DossierCompletVenteReseauId:
                    return ReseauVente.DossierCompletVenteReseau;
                case EcommerceId:
                    return ReseauVente.Ecommerce;
                case VenteDistanceId:
                    return ReseauVente.VenteDistance;
                case VenteReseauId:
                    return ReseauVente.VenteReseau;
                default:
                    throw new ArgumentOutOfRangeException(nameof(id), id, null);
            }
        }

        /// <summary>
        /// Returns the parsed Guid of the matching constant for each of the four members. Any other
        /// value, including an integer cast to ReseauVente, throws.
        /// </summary>
        public static Guid GetGuidValue(ReseauVente reseauVente)
        {
            switch (reseauVente)
            {
                case ReseauVente.DossierCompletVenteReseau:
                    return new Guid(DossierCompletVenteReseauId);
                case ReseauVente.Ecommerce:
                    return new Guid(EcommerceId);
                case ReseauVente.VenteDistance:
                    return new Guid(VenteDistanceId);
                case ReseauVente.VenteReseau:
                    return new Guid(VenteReseauId);
                default:
                    throw new ArgumentOutOfRangeException(nameof(reseauVente), reseauVente, null);
            }
        }
    }
}
