/*
 * Declares calls that send member activities and read claims data. The SOS, termination, contact,
 * Argos certificate and SOS permis confirmation sends each return a bool. The SOS permis request
 * returns a nullable Guid, so callers must handle null. Claims history, event types and claims by
 * id each return a list, while adding a note and logging a login return no value.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WebApi.AppliEspaceMembre.Models.Accident;
using WebApi.AppliEspaceMembre.Models.Activity;
using WebApi.AppliEspaceMembre.Models.ActivityRequest;

namespace WebApi.AppliEspaceMembre.Client
{
    public interface IIdylleActivityClient
    {
        Task<bool> AssistanceSosAsync(SosActivity sos);
        Task<bool> SendTerminationAsync(TerminationActivity termination);
        Task<bool> ContactRequestAsync(ContactRequestActivity contactRequest);
        Task<bool> ArgosRequestAsync(ArgosCertificateActivity argosCertificateActivity);
        Task<List<ClaimsHistory>> GetClaimsHistoryAsync(ClaimsHistoryRequest claimsHistoryRequest);
        Task<List<EventType>> GetClaimsTypeEventAsync(ClaimsTypeEventRequest claimsTypeEventRequest);
        Task<List<Claim>> GetClaimByIdAsync(GetClaimByIdRequest getClaimByIdRequest);
        Task<Guid?> SendSosPermisRequestAsync(SosPermisActivityRequest sosPermisActivityRequest);
        Task AddNoteAsync(Note note);
        Task<bool> SendConfirmationSosPermisAsync(ConfirmationSosPermisActivity confirmationSosPermis);
        Task CreateLoginActivityForUserAsync();
    }
}
