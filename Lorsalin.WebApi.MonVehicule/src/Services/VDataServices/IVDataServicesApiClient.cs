/*
 * Defines the asynchronous calls to the VDataServices API. Every call but the delete wraps its
 * payload in VDataServicesApiSuccessResponse<T>. All calls except the license-plate lookup are
 * keyed by a Guid. Writes take a form object, and invoice-level calls also take the invoice's
 * Guid. Every method accepts an optional cancellation token.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

using Lorsalin.WebApi.MonVehicule.Models.VDataServices.ApiResponses;
using Lorsalin.WebApi.MonVehicule.Models.VDataServices.Business.Requests;
using Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Requests;
using Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses;

namespace Lorsalin.WebApi.MonVehicule.Services.VDataServices
{
    public interface IVDataServicesApiClient
    {
        Task<VDataServicesApiSuccessResponse<Car>> GetCarsVersionByLicensePlateAsync(string licensePlate, CancellationToken cancellationToken = default);

        Task<VDataServicesApiSuccessResponse<MaintenanceBook>> CreateMaintenanceBookAsync(Guid carVersionId, Guid serviceBookId, ServiceBookForm serviceBookForm, CancellationToken cancellationToken = default);

        /// <summary>
        /// The Guid is passed unnamed, as in the later methods, so callers must keep track of which
        /// identifier each method expects.
        /// </summary>
        Task<VDataServicesApiSuccessResponse<DefaultOperation>> GetDefaultOperationsAsync(Guid guid, CancellationToken cancellationToken = default);

        /// <summary>
        /// months defaults to 60 here and to 36 in GetPastNotPerformedOperationsAsync. Because it
        /// comes after the optional token, changing months without passing a token needs a named
        /// argument, for example months: 12.
        /// </summary>
        Task<VDataServicesApiSuccessResponse<MaintenanceOperation>> GetToBePerformedOperationsAsync(Guid guid, CancellationToken cancellationToken = default, int months = 60);

        Task<VDataServicesApiSuccessResponse<MaintenanceOperation>> GetPastNotPerformedOperationsAsync(Guid guid, CancellationToken cancellationToken = default, int months = 36);

        Task<VDataServicesApiSuccessResponse<MaintenanceInvoice>> GetMaintenanceInvoicesAsync(Guid guid, CancellationToken cancellationToken = default);

        Task<VDataServicesApiSuccessResponse<UpdatedMileage>> UpdateMileageAsync(Guid guid, UpdateMileageForm mileageForm, CancellationToken cancellationToken = default);

        Task<VDataServicesApiSuccessResponse<MaintenanceInvoice>> AddMaintenanceOperationsAsync(Guid guid, Guid invoiceIdentifier, AddMaintenanceOperationForm invoiceForm, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a plain Task, so callers get completion or an exception and no response payload.
        /// </summary>
        Task DeleteMaintenanceInvoiceAsync(Guid guid, Guid invoiceIdentifier, CancellationToken cancellationToken = default);

        Task<VDataServicesApiSuccessResponse<AverageMileage>> GetComputedAverageMileageAsync(Guid guid, CancellationToken cancellationToken = default);
    }
}
