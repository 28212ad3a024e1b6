/*
 * Declares one asynchronous call that takes no arguments and returns a list of ApplicationSetting
 * records.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WebApi.AppliEspaceMembre.Models.Data;

namespace WebApi.AppliEspaceMembre.Client
{
    public interface IApplicationSettingsClient
    {
        Task<List<ApplicationSetting>> GetSettingsAsync();
    }
}
