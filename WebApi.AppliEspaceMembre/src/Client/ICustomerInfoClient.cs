/*
 * Declares customer-account calls. The birth-date update, the coordinates update and the
 * email-existence check each return a bool. The UserEm update returns an int, and adding a
 * contract returns a UserContractInsertResponse.
 */
using System.Threading.Tasks;
using WebApi.AppliEspaceMembre.Models.Customer;
using WebApi.AppliEspaceMembre.Models.EspaceMembre;

namespace WebApi.AppliEspaceMembre.Client
{
    public interface ICustomerInfoClient
    {
        Task<bool> UpdateBirthDateAsync(CustomerInfoBirthDateRequest request);
        Task<bool> UpdateCoordinatesAsync(CustomerInfoRequest request);
        Task<bool> IsLoginExistsAsync(string email);
        Task<int> UpdateUserEmAsync(UserEmUpdateRequest request);
        Task<UserContractInsertResponse> AddNewContractAsync(UserContractInsertRequest request);
    }
}
