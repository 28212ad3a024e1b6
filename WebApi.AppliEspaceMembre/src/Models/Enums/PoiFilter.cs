/*
 * Bit flags that can be combined with |; All sets bits 1, 2, 4 and 8, giving 15.
 */
using System;

namespace WebApi.AppliEspaceMembre.Models.Enums
{
    [Flags]
    public enum PoiFilter
    {
        None = 0,
        Parking = 1,
        Movie = 2,
        Restaurant = 8,
        Leisure = 4,
        All = Parking | Movie | Restaurant | Leisure
    }
}
