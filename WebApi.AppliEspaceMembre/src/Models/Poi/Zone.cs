/*
 * Immutable map rectangle given by top and bottom latitudes and left and right longitudes. The
 * constructor rejects latitudes outside -90..90 or a bottom above the top, and wraps longitudes
 * that pass the antimeridian. Contains tests strict inclusion, ToPolyText emits a well-known-text
 * polygon, and the operators compare each edge.
 */
using System;

namespace WebApi.AppliEspaceMembre.Models.Poi
{
    public struct Zone
    {
        /// <summary>
        /// Never assigned, so it holds the default struct with all four edges at 0, made without
        /// the constructor's checks.
        /// </summary>
        public static Zone Empty;

        public double Haut { get; }
        public double Bas { get; }

        public double Gauche { get; }
        public double Droite { get; }

        public Zone(double haut, double gauche, double bas, double droite)
        {
            if (haut > 90 || haut < -90)
                throw new ArgumentOutOfRangeException(nameof(haut), "La valeur haut doit être comprise entre -90 et +90");

            if (bas > 90 || bas < -90)
                throw new ArgumentOutOfRangeException(nameof(bas), "La valeur bas doit être comprise entre -90 et +90");

            if (gauche < -180)
            {
                // Wraps a left edge below -180 once, e.g. -190 becomes 180 + (180 - 190) = 170.
                gauche = 180 + (180 + gauche);
            }

            // Wraps a right edge past 180 once, e.g. 190 becomes 190 - 360 = -170.
            if (droite > 180)
                droite = droite - 180 - 180;

            // Checked after both range checks; equal top and bottom are allowed.
            if (bas > haut)
                throw new ArgumentOutOfRangeException(nameof(bas), "La valeur de bas doit être inférieure à haut");

            Haut = haut;
            Gauche = gauche;
            Bas = bas;
            Droite = droite;
        }

        /// <summary>
        /// All four comparisons are strict, so a zone sharing an edge with this one, or this zone
        /// itself, is not contained.
        /// </summary>
        public bool Contains(Zone zone)
        {
            var topContains = Haut > zone.Haut;
            var bottomContains = Bas < zone.Bas;
            var leftContains = Gauche < zone.Gauche;
            var rightContains = Droite > zone.Droite;

            return topContains && bottomContains && leftContains && rightContains;
        }

        /// <summary>
        /// Corners run top-left, bottom-left, bottom-right, top-right and back, with x as longitude
        /// and y as latitude; Invariant formatting keeps a dot as decimal separator in any culture.
        /// </summary>
        public string ToPolyText()
        {
            // the first and last coordinates have to be equal
            return FormattableString.Invariant($"POLYGON(({Gauche} {Haut},{Gauche} {Bas},{Droite} {Bas},{Droite} {Haut},{Gauche} {Haut}))");
        }
        public static bool operator ==(Zone zone1, Zone zone2)
        {
            // double.Epsilon is the smallest positive double, so each edge must match in effect
            // exactly.
            return Math.Abs(zone1.Haut - zone2.Haut) < double.Epsilon
                   && Math.Abs(zone1.Bas - zone2.Bas) < double.Epsilon
                   && Math.Abs(zone1.Gauche - zone2.Gauche) < double.Epsilon
                   && Math.Abs(zone1.Droite - zone2.Droite) < double.Epsilon;
        }

        public static bool operator !=(Zone zone1, Zone zone2)
        {
            return !(zone1 == zone2);
        }
    }
}
