/*
 * Immutable latitude and longitude pair set only through the constructor, distinct from the
 * mutable Poi Position.
 */
namespace WebApi.AppliEspaceMembre.Models.Geocoding
{
    public class Position
    {
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }
    }
}
