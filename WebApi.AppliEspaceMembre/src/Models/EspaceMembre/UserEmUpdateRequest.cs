/*
 * Requests an update of type UpdateType for the account CurrentLogin, with the new value carried
 * as a string in Data.
 */
using System;
using WebApi.AppliEspaceMembre.Models.Enums;

namespace WebApi.AppliEspaceMembre.Models.EspaceMembre
{
    [Obsolete]
    public class UserEmUpdateRequest
    {
        public UserEmUpdateType UpdateType { get; set; }
        public string CurrentLogin { get; set; }
        public string Data { get; set; }
    }
}
