/*
 * Enum numbering eight programs from zero. The explicit values fix each member's number, and None
 * is the default.
 */
namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses
{
    public enum CurrentProgram
    {
        None        = 0,
        Normal      = 1,
        Severe      = 2,
        LongLife    = 3,
        NormalMore  = 4,
        NormalLess  = 5,
        SevereMore  = 6,
        SevereLess  = 7
    }
}
