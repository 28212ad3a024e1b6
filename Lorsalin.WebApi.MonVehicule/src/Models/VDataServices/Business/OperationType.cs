/*
 * Enum of None, Past and Upcoming, where None is the zero default.
 */
namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Business
{
    public enum OperationType
    {
        None,
        Past,
        Upcoming
    }
}
