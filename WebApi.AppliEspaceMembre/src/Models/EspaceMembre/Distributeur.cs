/*
 * Describes a distributor with contact details, optional coordinates, group and centre data, and a
 * renewal-only benefits flag; IsPositionEqual compares its coordinates with another distributor's.
 */
using System;

namespace WebApi.AppliEspaceMembre.Models.EspaceMembre
{
    [Obsolete]
    public class Distributeur
    {
        public Guid Id { get; set; }

        public string DenominationCommerciale { get; set; }

        public string Telephone { get; set; }

        public string AdresseLigne1 { get; set; }

        public string CodePostal { get; set; }

        public string Ville { get; set; }

        public double? Longitude { get; set; }

        public double? Latitude { get; set; }

        public string SiteInternet { get; set; }

        public Guid? ImageIdDistributeur { get; set; }

        public string Etat { get; set; }

        public string Enseignes { get; set; }

        #region groupe

        public Guid IdGroupe { get; set; }

        public string DenominationCommercialeGroupe { get; set; }

        public string SiteInternetGroupe { get; set; }

        #endregion

        #region centre

        public string CodeCentre { get; set; }

        public string CodeGroupe { get; set; }

        public Guid? ImageIdGroupe { get; set; }

        #endregion

        /// <summary>
        /// Attribut servant uniquement dans le contexte d'un renouvellement afin d'indiquer si 
        /// un distributeur a des avantages disponibles pour le produit visé par le renouvellement
        /// </summary>
        public bool HasBenefits { get; set; }

        public bool IsPositionEqual(Distributeur distributeur)
        {
            // A null argument returns false rather than throwing.
            if (distributeur == null)
                return false;

            // Any missing coordinate on either side makes the positions unequal, so two
            // distributors without coordinates are never equal.
            if (Longitude == null || distributeur.Longitude == null || Latitude == null || distributeur.Latitude == null)
                return false;

            var diffLongitude = Math.Abs((Longitude - distributeur.Longitude).Value);
            var diffLatitude = Math.Abs((Latitude - distributeur.Latitude).Value);

            // double.Epsilon is the smallest positive double, so this is in effect an exact match:
            // coordinates differing by 1e-9 count as different.
            return diffLatitude <= double.Epsilon && diffLongitude <= double.Epsilon;
        }
    }
}
