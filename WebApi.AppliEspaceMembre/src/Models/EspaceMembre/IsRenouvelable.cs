/*
 * Carries a contract identifier, a manager flag and a renewal type in one object.
 */
using System;
using WebApi.AppliEspaceMembre.Models.Enums;

namespace WebApi.AppliEspaceMembre.Models.EspaceMembre
{
    [Obsolete]
    public class IsRenouvelable
    {
        public Guid ContratId { get; set; }
        public bool IsManager { get; set; }
        public TypeRenouvellement TypeRenouvellement { get; set; }
    }
}
