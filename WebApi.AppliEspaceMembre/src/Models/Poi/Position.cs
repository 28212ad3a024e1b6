/*
 * Mutable latitude and longitude pair in the point-of-interest namespace.
 */
namespace WebApi.AppliEspaceMembre.Models.Poi
{
    public class Position
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
