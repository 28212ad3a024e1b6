/*
 * Declares cancellable service-book calls on the MonVehicule VDataServices models. A ServiceBook
 * is created from a form, fetched by a license plate string, and returned again after a mileage
 * update. The other calls take a Guid id to read operations of one OperationType and to add, list
 * or delete maintenance invoices. Deletion also needs the invoice Guid.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Lorsalin.WebApi.MonVehicule.Models.VDataServices.Business;
using Lorsalin.WebApi.MonVehicule.Models.VDataServices.Business.Requests;
using Lorsalin.WebApi.MonVehicule.Models.VDataServices.Business.Responses;

namespace WebApi.AppliEspaceMembre.Client
{
    public interface IMyVehicleClient
    {
        Task<ServiceBook> CreateServiceBookAsync(ServiceBookForm serviceBookFormRequest, CancellationToken cancellationToken);
        Task<ServiceBook> GetServiceBookAsync(string licensePlate, CancellationToken cancellationToken);
        Task<IList<Operation>> GetOperationsAsync(Guid id, OperationType operationType, CancellationToken cancellationToken);
        Task<ServiceBook> UpdateMileageAsync(MileageForm mileageFormRequest, CancellationToken cancellationToken);
        Task<Invoice> AddMaintenanceOperationAsync(Guid id, AddMaintenanceOperationForm addMaintenanceOperationForm, CancellationToken cancellationToken);
        Task<IList<Invoice>> GetMaintenanceInvoicesAsync(Guid id, CancellationToken cancellationToken);
        Task DeleteMaintenanceInvoiceAsync(Guid id, Guid invoiceIdentifier, CancellationToken cancellationToken);
    }
}
